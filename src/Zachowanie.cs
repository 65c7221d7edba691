/*
 * Attaches to a TextBox and plays a typewriter sound from the app's resources every time the box's
 * text changes.
 */
using System.Media;
using System.Windows.Controls;
using System.Windows.Interactivity;
using MaszynaDoPisania.Properties;

namespace MaszynaDoPisania
{
    public class Zachowanie : Behavior<TextBox>
    {
        private SoundPlayer sp;

        protected override void OnAttached()
        {
            base.OnAttached();

            // One player is built on attach and reused for every change.
            this.sp = new SoundPlayer(Resources.typewriter);

            this.AssociatedObject.TextChanged += this.TextBox_TextChanged;
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Runs on any text change, including ones set from code.
            this.sp.Play();
        }
    }
}
