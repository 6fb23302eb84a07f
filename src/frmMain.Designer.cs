namespace SASRegistryRebuildTool
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmMain : global::System.Windows.Forms.Form
	{
		#region "Windows Form Designer generated code "

		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		//Required by the Windows Form Designer

		private System.ComponentModel.IContainer components;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
		private global::System.Windows.Forms.Label _Label1;
		internal virtual global::System.Windows.Forms.Label Label1 {
			get {
				return _Label1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label1 = value;
			}
		}
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.Label1 = new global::System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new global::System.Drawing.Point(70, 27);
			this.Label1.Name = "Label1";
			this.Label1.Size = new global::System.Drawing.Size(149, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Rebuilding the SAS Registry...";
			this.Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			//
			//frmMain
			//
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(284, 63);
			this.Controls.Add(this.Label1);
			this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmMain";
			this.Text = "SAS RegBld Tool";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
