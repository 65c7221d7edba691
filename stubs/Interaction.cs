// Stand-in for the System.Windows.Interactivity assembly, which no package registry here serves.
// It holds only what MaszynaDoPisania calls: Interaction.Behaviors attaches each behaviour added to it.
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactivity", "System.Windows.Interactivity")]

namespace System.Windows.Interactivity
{
    public static class Interaction
    {
        private static readonly ConditionalWeakTable<DependencyObject, BehaviorCollection> behaviors =
            new ConditionalWeakTable<DependencyObject, BehaviorCollection>();

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            return behaviors.GetValue(obj, owner => new BehaviorCollection(owner));
        }
    }

    /// <summary>
    /// Unlike the library's collection, removing a behaviour here never detaches it.
    /// </summary>
    public class BehaviorCollection : Collection<Behavior>
    {
        private readonly DependencyObject owner;

        internal BehaviorCollection(DependencyObject owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Behavior item)
        {
            base.InsertItem(index, item);
            item.Attach(this.owner);
        }
    }

    public abstract class Behavior
    {
        internal abstract void Attach(DependencyObject obj);
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        protected virtual void OnAttached()
        {
        }

        /// <summary>
        /// Unlike the library, a second attach to another object is not refused; this stub just
        /// rebinds.
        /// </summary>
        internal override void Attach(DependencyObject obj)
        {
            this.AssociatedObject = (T)obj;
            this.OnAttached();
        }
    }
}
