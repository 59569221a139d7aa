/*
 * An empty Form subclass with no members of its own.
 */
namespace FractalsIn4DSpace
{
    using System.Windows.Forms;

    public class MathForm : Form
    {
    }
}
