/*
 * A WinForms panel that runs scene-view operations on a decoder through a HalFacade, working from
 * whatever node is selected in the Navigator tree. Most handlers expect either a scene-view node
 * whose parent node carries the Decoder in its Tag, or a decoder node itself. Delete and title
 * update then rebuild the decoder node's children from decoder.SceneViews so the tree shows the
 * result. The host must assign Navigator and Hal before buttons are used, since neither is set in
 * this class.
 */
using System;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture.Tabs
{
	public class DecoderOperations : UserControl
	{
		/// <summary>
		/// Assigned by the host; the handlers dereference it without checking for null.
		/// </summary>
		public Navigator Navigator;
		private EvsaNia.HalFacade _hal;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button buttonCustomViewActivate;
		private System.Windows.Forms.Button buttonCustomViewDelete;
		private System.Windows.Forms.GroupBox groupBoxUpdateTitle;
		private System.Windows.Forms.TextBox textBoxUpdatedTitle;
		private System.Windows.Forms.Button buttonViewTitleUpdate;
		private System.Windows.Forms.Button buttonSceneViewGet;
        #region Constructor

        public DecoderOperations()
		{
			InitializeComponent();
		}

		#endregion Constructor

		#region Properties

		public HalFacade Hal
		{
			get { return _hal; }
			// Null assignments are ignored, so once a facade is set it cannot be cleared through
			// this property.
			set
			{
				if (value == null)
					return;

				_hal = value;
			}
		}
        #endregion Properties

        #region User Interface Handlers

        private void buttonCustomViewActivate_Click(object sender, EventArgs e)
		{
			// Checks SelectedNode for null here because, unlike delete and update, this handler
			// has no try/catch.
			var item = Navigator.SelectedNode == null ? null : Navigator.SelectedNode.Tag as SceneView;
			if (item == null)
			{
				MessageBox.Show("Output view not selected");
				return;
			}
			var decoder = Navigator.SelectedNode.Parent.Tag as Decoder;
			if (decoder == null)
			{
				MessageBox.Show("Something went wrong");
				return;
			}
			_hal.SceneViewActivate(decoder, item);
		}

		private void buttonCustomViewDelete_Click(object sender, EventArgs e)
		{
			// Any exception from the tree lookups or the facade call is reported in a message box
			// instead of propagating.
			try
			{
				var item = Navigator.SelectedNode.Tag as SceneView;
				if (item == null)
				{
					MessageBox.Show("Output view not selected");
					return;
				}

                var branchNode = Navigator.SelectedNode.Parent;
                var decoder = branchNode.Tag as Decoder;
                if (decoder == null)
				{
					MessageBox.Show("Something went wrong");
					return;
				}
				_hal.SceneViewDelete(decoder, item);
				// Rebuilds the decoder's child nodes so the deleted view no longer appears.
				CustomViewPopulate(branchNode);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

        /// <summary>
        /// Does nothing unless the node's Tag is a Decoder; otherwise replaces its children with
        /// one node per SceneView, titled by the view and tagged with it, so the other handlers can
        /// recover the SceneView from the selection.
        /// </summary>
        private void CustomViewPopulate(TreeNode node)
        {
            var decoder = node.Tag as Decoder;
            if (decoder == null)
				return;
            node.Nodes.Clear();
            // now populate the sceneviews
            var sceneViews = decoder.SceneViews;
            foreach (var sceneView in sceneViews)
            {
                var customViewNode = new TreeNode(sceneView.Title);
                customViewNode.Tag = sceneView;
                node.Nodes.Add(customViewNode);
            }
            node.Expand();
        }

        private void buttonViewTitleUpdate_Click(object sender, EventArgs e)
        {
			try
			{
				var item = Navigator.SelectedNode.Tag as SceneView;
				if (item == null)
				{
					MessageBox.Show("Output view not selected");
					return;
				}

				var branchNode = Navigator.SelectedNode.Parent;
				var decoder = branchNode.Tag as Decoder;
				if (decoder == null)
				{
					MessageBox.Show("Something went wrong");
					return;
				}
				// The title is set on the in-memory SceneView before the facade call, so it keeps
				// the new text even if that call throws.
				item.Title = textBoxUpdatedTitle.Text;
				_hal.SceneViewTitleUpdate(decoder, item);
				// Repopulate tree view
				CustomViewPopulate(branchNode);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
        }

        private void buttonSceneViewGet_Click(object sender, EventArgs e)
        {
            // Here the selected node itself, not its parent, must be tagged with the Decoder.
            var decoder = Navigator.SelectedNode == null ? null : Navigator.SelectedNode.Tag as Decoder;
            if (decoder == null)
            {
                MessageBox.Show("Decoder not selected");
                return;
            }
            _hal.SceneViewGetActive(decoder);
        }
        #endregion User Interface Handlers

        /// <summary>
        /// Scans only the tree's top-level nodes; for each Device with more than 17 cameras it
        /// takes the camera at index 17, so a later matching device overwrites an earlier one. With
        /// 18 cameras, index 17 is the last. If none match, it returns without a message.
        /// </summary>
        private void buttonAddSceneViewWithCamera_Click(object sender, EventArgs e)
		{
			var selectedNode = Navigator.SelectedNode;
			Camera camera = null;
			foreach (TreeNode node in selectedNode.TreeView.Nodes)
			{
				if (node.Tag is Device)
				{
					var device = node.Tag as Device;
					if (device.Cameras.Count > 17)
					{
						camera = device.Cameras[17];
					}
				}
			}
			if (camera == null)
				return;

			var decoder = selectedNode.Tag as Decoder;
			if (decoder == null)
			{
				MessageBox.Show("Decoder not selected");
				return;
			}

			// Builds a scene view with one window holding this camera and sends it to the facade
			// for the selected decoder.
			var cameraChannel = new SceneCamera(camera);
			cameraChannel.SequenceId = 1;

			var sceneViewWindow = new SceneViewWindow();
			sceneViewWindow.Layout = 1;
			sceneViewWindow.Mode = SceneViewWindowMode.Standard;
			sceneViewWindow.StreamingChannels.Add(cameraChannel);

			var sceneView = new SceneView();
			sceneView.SceneViewWindows.Add(sceneViewWindow);
			sceneView.Title = "TestView01";

			_hal.SceneViewAdd(decoder, sceneView);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.buttonCustomViewActivate = new System.Windows.Forms.Button();
            this.buttonCustomViewDelete = new System.Windows.Forms.Button();
            this.groupBoxUpdateTitle = new System.Windows.Forms.GroupBox();
            this.textBoxUpdatedTitle = new System.Windows.Forms.TextBox();
            this.buttonViewTitleUpdate = new System.Windows.Forms.Button();
            this.buttonSceneViewGet = new System.Windows.Forms.Button();
            this.groupBoxUpdateTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCustomViewActivate
            // 
            this.buttonCustomViewActivate.Location = new System.Drawing.Point(3, 0);
            this.buttonCustomViewActivate.Name = "buttonCustomViewActivate";
            this.buttonCustomViewActivate.Size = new System.Drawing.Size(153, 33);
            this.buttonCustomViewActivate.TabIndex = 0;
            this.buttonCustomViewActivate.Text = "Activate Custom View";
            this.buttonCustomViewActivate.UseVisualStyleBackColor = true;
            this.buttonCustomViewActivate.Click += new System.EventHandler(this.buttonCustomViewActivate_Click);
            // 
            // buttonCustomViewDelete
            // 
            this.buttonCustomViewDelete.Location = new System.Drawing.Point(3, 39);
            this.buttonCustomViewDelete.Name = "buttonCustomViewDelete";
            this.buttonCustomViewDelete.Size = new System.Drawing.Size(153, 33);
            this.buttonCustomViewDelete.TabIndex = 1;
            this.buttonCustomViewDelete.Text = "Delete Custom View";
            this.buttonCustomViewDelete.UseVisualStyleBackColor = true;
            this.buttonCustomViewDelete.Click += new System.EventHandler(this.buttonCustomViewDelete_Click);
            // 
            // groupBoxUpdateTitle
            // 
            this.groupBoxUpdateTitle.Controls.Add(this.textBoxUpdatedTitle);
            this.groupBoxUpdateTitle.Controls.Add(this.buttonViewTitleUpdate);
            this.groupBoxUpdateTitle.Location = new System.Drawing.Point(190, 0);
            this.groupBoxUpdateTitle.Name = "groupBoxUpdateTitle";
            this.groupBoxUpdateTitle.Size = new System.Drawing.Size(227, 47);
            this.groupBoxUpdateTitle.TabIndex = 5;
            this.groupBoxUpdateTitle.TabStop = false;
            this.groupBoxUpdateTitle.Text = "View Title Update";
            // 
            // textBoxUpdatedTitle
            // 
            this.textBoxUpdatedTitle.Location = new System.Drawing.Point(6, 21);
            this.textBoxUpdatedTitle.Name = "textBoxUpdatedTitle";
            this.textBoxUpdatedTitle.Size = new System.Drawing.Size(140, 20);
            this.textBoxUpdatedTitle.TabIndex = 4;
            // 
            // buttonViewTitleUpdate
            // 
            this.buttonViewTitleUpdate.Location = new System.Drawing.Point(163, 19);
            this.buttonViewTitleUpdate.Name = "buttonViewTitleUpdate";
            this.buttonViewTitleUpdate.Size = new System.Drawing.Size(60, 25);
            this.buttonViewTitleUpdate.TabIndex = 3;
            this.buttonViewTitleUpdate.Text = "Update";
            this.buttonViewTitleUpdate.UseVisualStyleBackColor = true;
            this.buttonViewTitleUpdate.Click += new System.EventHandler(this.buttonViewTitleUpdate_Click);
            // 
            // buttonSceneViewGet
            // 
            this.buttonSceneViewGet.Location = new System.Drawing.Point(3, 117);
            this.buttonSceneViewGet.Name = "buttonSceneViewGet";
            this.buttonSceneViewGet.Size = new System.Drawing.Size(153, 33);
            this.buttonSceneViewGet.TabIndex = 6;
            this.buttonSceneViewGet.Text = "Get Scene View";
            this.buttonSceneViewGet.UseVisualStyleBackColor = true;
            this.buttonSceneViewGet.Click += new System.EventHandler(this.buttonSceneViewGet_Click);
            // 
            // DecoderOperations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSceneViewGet);
            this.Controls.Add(this.groupBoxUpdateTitle);
            this.Controls.Add(this.buttonCustomViewDelete);
            this.Controls.Add(this.buttonCustomViewActivate);
            this.Name = "DecoderOperations";
            this.Size = new System.Drawing.Size(700, 156);
            this.groupBoxUpdateTitle.ResumeLayout(false);
            this.groupBoxUpdateTitle.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
