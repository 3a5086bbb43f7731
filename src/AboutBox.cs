using System;
using System.Reflection;
using System.Windows.Forms;

namespace Duplicate_Content_Checker_Software
{
	public partial class AboutBox : Form
	{
		public AboutBox()
		{
			InitializeComponent();

			// Name, version and copyright come from the assembly's attributes.
			Assembly assembly = Assembly.GetExecutingAssembly();
			productNameLabel.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
			versionLabel.Text = "Version " + assembly.GetName().Version.ToString();
			copyrightLabel.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
			// The title reads the product label, so it must come after that label is set.
			this.Text = "About " + productNameLabel.Text;
		}
	}
}
