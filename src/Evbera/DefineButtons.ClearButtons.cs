/*
 * Clears single button slots on the form and refreshes details when the grid is used by mouse or
 * arrow keys. Each buttonItem handler sets both Tag and Text of one buttonX to an empty string, so
 * the cleared slot shows no caption and holds no stored value. Each handler picks its own target
 * button, and the numbers do not always match: buttonItem37 clears buttonX33, and buttonItem45
 * clears buttonX41. Grid clicks and Up or Down key presses both call GetInfo, so the two input
 * paths share one refresh.
 */
using DevComponents.DotNetBar.SuperGrid;

namespace Evbera
{
    public partial class DefineButtons : System.Windows.Forms.Form
    {
        private void buttonItem32_Click(object sender, System.EventArgs e)
        {
            // Tag and Text are reset together, since clearing only the caption would leave the old
            // Tag value on the button.
            buttonX31.Tag = string.Empty; buttonX31.Text = string.Empty;
        }

        private void buttonItem33_Click(object sender, System.EventArgs e)
        {
            buttonX32.Tag = string.Empty; buttonX32.Text = string.Empty;
        }
        private void buttonItem37_Click(object sender, System.EventArgs e)
        {
            buttonX33.Tag = string.Empty; buttonX33.Text = string.Empty;
        }

        /// <summary>
        /// Menu items are tied to buttons by handler, not by number, so buttonItem36 clears
        /// buttonX34.
        /// </summary>
        private void buttonItem36_Click(object sender, System.EventArgs e)
        {
            buttonX34.Tag = string.Empty; buttonX34.Text = string.Empty;
        }
        private void buttonItem35_Click(object sender, System.EventArgs e)
        {
            buttonX35.Tag = string.Empty; buttonX35.Text = string.Empty;
        }
        private void buttonItem34_Click(object sender, System.EventArgs e)
        {
            buttonX36.Tag = string.Empty; buttonX36.Text = string.Empty;
        }
        private void buttonItem38_Click(object sender, System.EventArgs e)
        {
            buttonX37.Tag = string.Empty; buttonX37.Text = string.Empty;
        }
        private void buttonItem39_Click(object sender, System.EventArgs e)
        {
            buttonX38.Tag = string.Empty; buttonX38.Text = string.Empty;
        }
        private void buttonItem40_Click(object sender, System.EventArgs e)
        {
            buttonX39.Tag = string.Empty; buttonX39.Text = string.Empty;
        }

        private void buttonItem41_Click(object sender, System.EventArgs e)
        {
            buttonX40.Tag = string.Empty; buttonX40.Text = string.Empty;
        }
        private void buttonItem45_Click(object sender, System.EventArgs e)
        {
            buttonX41.Tag = string.Empty; buttonX41.Text = string.Empty;
        }
        private void buttonItem44_Click(object sender, System.EventArgs e)
        {
            buttonX42.Tag = string.Empty; buttonX42.Text = string.Empty;
        }
        private void buttonItem43_Click(object sender, System.EventArgs e)
        {
            buttonX43.Tag = string.Empty; buttonX43.Text = string.Empty;
        }
        private void buttonItem42_Click(object sender, System.EventArgs e)
        {
            buttonX44.Tag = string.Empty; buttonX44.Text = string.Empty;
        }
        private void buttonItem46_Click(object sender, System.EventArgs e)
        {
            buttonX45.Tag = string.Empty; buttonX45.Text = string.Empty;
        }

        /// <summary>
        /// From here the numbers line up again, with buttonItem47 clearing buttonX47.
        /// </summary>
        private void buttonItem47_Click(object sender, System.EventArgs e)
        {
            buttonX47.Tag = string.Empty; buttonX47.Text = string.Empty;
        }

        private void buttonItem48_Click(object sender, System.EventArgs e)
        {
            buttonX48.Tag = string.Empty; buttonX48.Text = string.Empty;
        }

        private void buttonItem49_Click(object sender, System.EventArgs e)
        {
            buttonX49.Tag = string.Empty; buttonX49.Text = string.Empty;
        }

        private void grid1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Any mouse click on the grid calls GetInfo, wherever the click lands.
            GetInfo();
        }

        private void grid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the Up and Down arrow keys lead to a refresh, and every other key is ignored by
            // this handler.
            if (e.KeyCode == System.Windows.Forms.Keys.Up || e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                GetInfo();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components may be null, so it is disposed only when it exists and only on an
            // explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs in both cases, so the form releases its own resources.
            base.Dispose(disposing);
        }

    }
}
