/*
 * Lets the user view and edit a data folder path stored in the current user's registry. On
 * opening, the stored path is read into a text box, or a default is used, and shown in the window
 * title; Save writes the text back and refreshes the title.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DS_Component_setting
{
	class MainForm : Form
	{
		Global global = new Global();
		TextBox dataFolder = new TextBox();
		string keyName;

		public MainForm()
		{
			// Registry.GetValue and SetValue take a full key path that starts with the root hive
			// name, so the current user hive's name is prefixed.
			keyName = Registry.CurrentUser.Name + "\\" + global.RegKeyStandard;
			// A missing key or value, or a non-string value, falls back to the default path.
			dataFolder.Text = Registry.GetValue(keyName, global.RegValueDataFolder, null) as string ?? global.DefaultPath;
			dataFolder.Width = 300;
			Button save = new Button();
			save.Text = "Save";
			save.Left = 310;
			save.Click += Save_Click;
			Controls.Add(dataFolder);
			Controls.Add(save);
			ClientSize = new System.Drawing.Size(390, 30);
			Text = global.FormText + dataFolder.Text;
		}

		void Save_Click(object sender, EventArgs e)
		{
			// Only a completely empty box is rejected; whitespace is saved as typed.
			if (dataFolder.Text == "")
			{
				MessageBox.Show(global.MsgErrorSelectFilePath, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			Registry.SetValue(keyName, global.RegValueDataFolder, dataFolder.Text);
			Text = global.FormText + dataFolder.Text;
		}
	}
}
