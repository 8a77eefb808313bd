namespace Customization.CylaNo
{
    public partial class Products
    {
        /// <summary>
        /// Ctrl+Shift+S calls this. Its body is in none of the files, and nothing (callers, name,
        /// tables) tells what it did: the same key in Dossiers.Product.Products runs sharafi, a
        /// one-off data move for one customer. It is left doing nothing.
        /// </summary>
        private void alvatia()
        {
        }
    }
}
