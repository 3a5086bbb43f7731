// Stand-in for the maker's licence library, which can't be had here. It never activates: the
// program stays in its trial mode, and Help > Licence says so.
namespace LicenceLibrary
{
	public static class Licence
	{
		public static void LoadLicence(string path, string code)
		{
		}

		public static bool IsActivated
		{
			get { return false; }
		}
	}
}

namespace Licence
{
	using System.Windows.Forms;

	/// <summary>
	/// The licence dialog: says whether this copy is activated and closes with OK.
	/// </summary>
	public class Main : Form
	{
		public Main()
		{
			Label status = new Label();
			status.AutoSize = true;
			status.Location = new System.Drawing.Point(12, 15);
			status.Text = LicenceLibrary.Licence.IsActivated ? "This copy is activated." : "This copy is not activated.";

			Button ok = new Button();
			ok.DialogResult = DialogResult.OK;
			ok.Location = new System.Drawing.Point(197, 40);
			ok.Text = "OK";

			this.AcceptButton = ok;
			this.ClientSize = new System.Drawing.Size(284, 75);
			this.Controls.Add(status);
			this.Controls.Add(ok);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Licence";
		}
	}
}
