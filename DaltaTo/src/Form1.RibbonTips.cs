/*
 * Shows hover tips for ribbon buttons and switches a global project mode from a combo box. The
 * label hover handlers pass ShowToolTip the caption of a different, fixed button, while the shared
 * button handler looks up a same-named button under tabPage13 and uses its caption. The combo box
 * handler stores a mode number in Globel.Project_Custom and then calls Set_Text on the document
 * space's m_DGUS object.
 */
using JalviVan;
using Skins;
using JalviVan.FentavioClient;
using JalviVan.FentavioClient.Controls;
using System;
using System.Windows.Forms;

namespace DaltaTo
{
    public partial class Form1 : ZForm
    {
        /// <summary>
        /// The fields match the Win32 COPYDATASTRUCT layout used with WM_COPYDATA: a caller-defined
        /// value, a byte count and a pointer to the data.
        /// </summary>
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        private void myButton65_MouseEnter(object sender, EventArgs e)
        {
            // The hovered label's tip shows myButton3's caption, not its own text. The cast means
            // this handler works only when attached to Label controls.
            ShowToolTip((Label)sender, myButton3.Text);
        }

        private static int intNum = 30;


        private void myButton64_Enter(object sender, EventArgs e)
        {

        }



        private void myButton62_Enter(object sender, EventArgs e)
        {

        }

        private void myButton64_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip((Label)sender, myButton5.Text);
        }

        private void myButton62_MouseEnter(object sender, EventArgs e)
        {
            ShowToolTip((Label)sender, myButton7.Text);
        }

        private void myButton_MouseEnter(object sender, EventArgs e)
        {
            // This handler is shared by several buttons. Find with true searches nested containers
            // under tabPage13, and the tip text comes from the first control there whose Name
            // equals the hovered button's.
            MyButton hovered=(MyButton)sender;
            string name=hovered.Name;
            Control con= tabPage13.Controls.Find(name, true)[0];

            MyButton match=con as MyButton;
            ShowToolTip(hovered, match.Text);
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to mode 1 and index 1 to mode 2. Any other index leaves
            // Globel.Project_Custom unchanged and skips the refresh.
            if(comboBox4.SelectedIndex == 0)
            {
                Globel.Project_Custom = 1;
                // The refresh follows the assignment, so it runs with the new mode already stored.
                tDocumentSpace1.m_DGUS.Set_Text();
            }
            else if(comboBox4.SelectedIndex==1)
            {
                Globel.Project_Custom = 2;
                tDocumentSpace1.m_DGUS.Set_Text();
            }

        }

        private void CtoolStripButton10_Click(object sender, EventArgs e)
        {

        }
    }
}
