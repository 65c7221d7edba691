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

            var pl = Resources.typewriter;
            this.sp = new SoundPlayer(pl);

            var textBox = this.AssociatedObject;
            textBox.TextChanged += this.TextBox_TextChanged;
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Play is asynchronous and stops any sound still playing, so each text change restarts
            // the clip.
            this.sp.Play();
        }
    }
}
