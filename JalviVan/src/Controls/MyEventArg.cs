using System;

namespace JalviVan.Controls
{
    /// <summary>
    /// The variable that Frm_VP_Edit hands to its caller through SendMsgEvent.
    /// </summary>
    public class MyEventArg : EventArgs
    {
        public string Name;
        public string Addr;
    }
}
