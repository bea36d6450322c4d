/*
 * Starts the program: Main sets visual styles and text rendering, then runs Form1's message loop
 * until that form closes.
 */
namespace Excel2ICL
{
   internal static class Program
   {
      /// <summary>
      /// Form1's OpenFileDialog needs a single-threaded apartment thread.
      /// </summary>
      [STAThread]
      static void Main()
      {
         ApplicationConfiguration.Initialize();
         Application.Run(new Form1());
      }
   }

   internal static class ApplicationConfiguration
   {
      /// <summary>
      /// Must run before any form is created.
      /// </summary>
      public static void Initialize()
      {
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);
      }
   }
}
