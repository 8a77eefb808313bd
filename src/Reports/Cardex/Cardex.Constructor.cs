/*
 * Gives the class a public parameterless constructor whose body is empty.
 */
using System.Windows.Forms;
namespace Reports.Cardex
{
    public partial class Cardex
    {
        
        public Cardex() { }
    }
}
