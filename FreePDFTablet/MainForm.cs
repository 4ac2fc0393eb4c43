/*
 * Shows a PDF viewer control in a window with Open and Activate menu items. On load it opens the
 * first command-line argument and fills LicInfo from CheckLicence. Only if that status is set does
 * it run Check, and it saves registry info when Check fails. The title bar then shows whether the
 * copy is registered.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using AxEVTAVEX;

namespace FreePDFTablet
{
	public class MainForm : Form
	{
		private string[] args;
		private AxPDFQuickViewer viewer;
		private Licence licence;

		public MainForm(string[] args)
		{
			this.args = args;

			viewer = new AxPDFQuickViewer();
			viewer.Dock = DockStyle.Fill;

			MenuStrip menu = new MenuStrip();
			menu.Items.Add("Open...", null, (sender, e) => viewer.ShowFileOpenDialog());
			menu.Items.Add("Activate...", null, (sender, e) => ActivateLicence());

			Controls.Add(viewer);
			Controls.Add(menu);
			MainMenuStrip = menu;
			Width = 800;
			Height = 600;
			Load += MainForm_Load;
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			if (args.Length > 0)
				viewer.FilePath = args[0];

			// The licence object is created here, so ActivateLicence depends on Load having run
			// before the menu is used.
			licence = new Licence();
			licence.LicInfo = licence.CheckLicence();

			bool registered = false;
			if (licence.LicInfo.Status)
			{
				registered = licence.Check();
				if (!registered)
					licence.SaveRegistryInfo(true);
			}
			ShowTitle(registered);
		}

		private void ActivateLicence()
		{
			string serialKey = Interaction.InputBox("Serial key:", "Activate FreePDFTablet", "");
			// InputBox returns an empty string on Cancel, so a cancelled dialog and a blank entry
			// both exit here.
			if (serialKey == "")
				return;

			if (licence.Activate(serialKey))
			{
				licence.SaveRegistryInfo(false);
				ShowTitle(true);
				MessageBox.Show(licence.LicInfo.Message, Text);
			}
			else
			{
				MessageBox.Show("The activation failed.", Text);
			}
		}

		private void ShowTitle(bool registered)
		{
			if (registered)
				Text = "FreePDFTablet - registered to " + licence.LicInfo.UserName;
			else
				Text = "FreePDFTablet - not activated";
		}
	}
}
