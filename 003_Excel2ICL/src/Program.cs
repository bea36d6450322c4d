namespace Excel2ICL
{
   internal static class ApplicationConfiguration
   {
      /// <summary>
      /// Must run before any form is created, or the DPI mode is ignored.
      /// </summary>
      public static void Initialize()
      {
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);
         Application.SetHighDpiMode(HighDpiMode.SystemAware);
      }
   }
}
