/*
 * Starts the main form with visual styles on and, if an exception escapes the message loop,
 * appends the time and the exception's details to error.log in the current directory and shows
 * them in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace garlavex
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                Application.Run(new main_Form());
            }
            catch (Exception e)
            {
                // If building the details throws, for instance when TargetSite is null, the outer
                // handler falls back to a box with only the message; a failed log write is ignored
                // and the box still appears.
                try
                {
                    string error_message = "Message: " + e.Message + "\n" +
                        "Source: " + e.Source + "\n" +
                        "StackTrace: " + e.StackTrace + "\n" +
                        "TargetSite: " + e.TargetSite.ToString();
                    try
                    {
                        using (StreamWriter sw = new StreamWriter("error.log", true))
                        {
                            sw.WriteLine(DateTime.Now.ToString());
                            sw.WriteLine(error_message);
                            sw.WriteLine();
                        }
                    }
                    catch { }
                    MessageBox.Show(error_message, "Unhandled exception!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch
                {
                    MessageBox.Show(e.Message, "Very Unhandled exception!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
