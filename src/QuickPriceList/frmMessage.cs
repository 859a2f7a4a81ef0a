/*
 * Thin wrappers over MessageBox.Show that title every box with RegistryConfig.ProductTitle: an
 * error, an information note, and a Yes/No question whose answer goes back to the caller.
 */
using System.Windows.Forms;

namespace QuickPriceList
{
    /// <summary>
    /// The program's message boxes, titled with the product title.
    /// </summary>
    public static class frmMessage
    {
        public static void Error(string text)
        {
            MessageBox.Show(text, App.RegistryConfig.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Message(string text)
        {
            MessageBox.Show(text, App.RegistryConfig.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Query(string text)
        {
            return MessageBox.Show(text, App.RegistryConfig.ProductTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
