// Stand-in for the COM registration of the controls, which belongs to Windows' registry and has
// no place under Mono: DocumentSpace's ComRegisterFunction and ComUnregisterFunction call it,
// and it registers nothing.
using System;

namespace JalviVan.Interop
{
    public static class ComRegistration
    {
        public static void RegisterControl(Type t) { }

        public static void UnRegisterControl(Type t) { }
    }
}
