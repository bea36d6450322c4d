/*
 * WelcomeForm has twenty-two public string fields: several linkLabel and groupBox entries, a few
 * labels, CK_AutoData and TabText. The linkLabel numbers are not contiguous, since 8 and 11 are
 * absent, and every field is null until set.
 */
namespace JalviVan
{
    public struct WelcomeForm
    {
        public string linkLabel1;
        public string linkLabel2;
        public string groupBox2;
        public string linkLabel12;
        public string groupBox3;
        public string linkLabel6;
        public string linkLabel10;
        public string linkLabel3;
        public string linkLabel4;
        public string linkLabel5;
        public string groupBox1;
        public string linkLabel9;
        public string linkLabel7;
        public string groupBox5;
        public string label1;
        public string label8;
        public string CK_AutoData;
        public string groupBox4;
        public string label3;
        public string label15;
        public string label11;
        public string TabText;
    }
}
