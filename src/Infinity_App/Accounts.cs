using System.Windows.Forms;

namespace ZENVALIX
{
	public partial class Accounts : Form
	{
	}
}
