using System.Windows.Forms;
using CustomActionLibrary;

namespace SetupUi
{
	/// <summary>
	/// Browse list of the SQL Server instances registered on this computer (SqlServer.Instances),
	/// opened from the instance page's "..." button. OK hands back the selected entry.
	/// </summary>
	public class FormListOfSqlServerInstances : Form
	{
		private ListBox listBoxInstances;
		private Button buttonOk;
		private Button buttonCancel;

		public FormListOfSqlServerInstances()
		{
			listBoxInstances = new ListBox { Dock = DockStyle.Fill, Name = "listBoxInstances" };
			buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_ButtonOk), DialogResult = DialogResult.OK, Dock = DockStyle.Right };
			buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_ButtonCancel), DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
			var panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
			panelButtons.Controls.Add(buttonOk);
			panelButtons.Controls.Add(buttonCancel);
			Controls.Add(listBoxInstances);
			Controls.Add(panelButtons);
			AcceptButton = buttonOk;
			CancelButton = buttonCancel;
			ClientSize = new System.Drawing.Size(320, 240);
			StartPosition = FormStartPosition.CenterParent;
			Text = CoordinatorText.GetText(TextId.FormListOfSqlServerAvailable_Caption);
			Load += (sender, e) => FillList();
			listBoxInstances.DoubleClick += (sender, e) => { DialogResult = DialogResult.OK; };
		}

		/// <summary>
		/// Entries are written as the instance page expects them: "(local)\NAME".
		/// </summary>
		private void FillList()
		{
			listBoxInstances.Items.Clear();
			var instances = SqlServer.Instances;
			if (instances == null)
				return;
			foreach (var instance in instances)
				listBoxInstances.Items.Add(string.Format(@"(local)\{0}", instance));
			if (listBoxInstances.Items.Count > 0)
				listBoxInstances.SelectedIndex = 0;
		}

		public string CurrentItemSelectedSelected
		{
			get { return listBoxInstances.SelectedItem as string; }
		}
	}
}
