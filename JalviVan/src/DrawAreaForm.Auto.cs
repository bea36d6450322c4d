/*
 * DrawAreaForm is made only of fifty public string fields, named toolStripMenuItem1 through
 * toolStripMenuItem50 in ascending order with no gaps in the numbering. It has no methods, so all
 * reading and writing goes through direct field access. A default instance has each of the fifty
 * fields set to null.
 */
namespace JalviVan
{
    public struct DrawAreaForm
    {
        /// <summary>
        /// Because these are separate fields rather than an array, a loop over all fifty must name
        /// them one by one or go through reflection. Growing the series means declaring
        /// toolStripMenuItem51 onward here.
        /// </summary>
        public string toolStripMenuItem1;
        public string toolStripMenuItem2;
        public string toolStripMenuItem3;
        public string toolStripMenuItem4;
        public string toolStripMenuItem5;
        public string toolStripMenuItem6;
        public string toolStripMenuItem7;
        public string toolStripMenuItem8;
        public string toolStripMenuItem9;
        public string toolStripMenuItem10;
        public string toolStripMenuItem11;
        public string toolStripMenuItem12;
        public string toolStripMenuItem13;
        public string toolStripMenuItem14;
        public string toolStripMenuItem15;
        public string toolStripMenuItem16;
        public string toolStripMenuItem17;
        public string toolStripMenuItem18;
        public string toolStripMenuItem19;
        public string toolStripMenuItem20;
        public string toolStripMenuItem21;
        public string toolStripMenuItem22;
        public string toolStripMenuItem23;
        public string toolStripMenuItem24;
        public string toolStripMenuItem25;
        public string toolStripMenuItem26;
        public string toolStripMenuItem27;
        public string toolStripMenuItem28;
        public string toolStripMenuItem29;
        public string toolStripMenuItem30;
        public string toolStripMenuItem31;
        public string toolStripMenuItem32;
        public string toolStripMenuItem33;
        public string toolStripMenuItem34;
        public string toolStripMenuItem35;
        public string toolStripMenuItem36;
        public string toolStripMenuItem37;
        public string toolStripMenuItem38;
        public string toolStripMenuItem39;
        public string toolStripMenuItem40;
        public string toolStripMenuItem41;
        public string toolStripMenuItem42;
        public string toolStripMenuItem43;
        public string toolStripMenuItem44;
        public string toolStripMenuItem45;
        public string toolStripMenuItem46;
        public string toolStripMenuItem47;
        public string toolStripMenuItem48;
        public string toolStripMenuItem49;
        public string toolStripMenuItem50;
    }
}
