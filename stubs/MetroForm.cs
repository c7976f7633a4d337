// Stand-in for MetroFramework.Forms.MetroForm (the MetroFramework library is not served here):
// a plain Windows Forms window.
namespace MetroFramework.Forms
{
    public class MetroForm : System.Windows.Forms.Form
    {
    }
}
