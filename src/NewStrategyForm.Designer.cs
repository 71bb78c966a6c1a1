partial class NewStrategyForm
{
  private System.ComponentModel.IContainer components = null;

  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null)) 
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  #region Windows Form Designer generated code

  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewStrategyForm));
    this.Button_OK = new System.Windows.Forms.Button();
    this.Button_Cancel = new System.Windows.Forms.Button();
    this.TextBox_Name = new System.Windows.Forms.TextBox();
    this.Label_Name = new System.Windows.Forms.Label();
    this.Label_solver = new System.Windows.Forms.Label();
    this.RadioButton_HLF = new System.Windows.Forms.RadioButton();
    this.RadioButton_HLU = new System.Windows.Forms.RadioButton();
    this.PictureBox_Close = new System.Windows.Forms.Label();
    this.RadioButton_HLLF = new System.Windows.Forms.RadioButton();
    this.RadioButton_HLLU = new System.Windows.Forms.RadioButton();
    this.RadioButton_HLLUF = new System.Windows.Forms.RadioButton();
    this.SuspendLayout();
    this.Button_OK.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
    this.Button_OK.Enabled = false;
    this.Button_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.Button_OK.Location = new System.Drawing.Point(188, 76);
    this.Button_OK.Name = "Button_OK";
    this.Button_OK.Size = new System.Drawing.Size(75, 23);
    this.Button_OK.TabIndex = 14;
    this.Button_OK.Text = "OK";
    this.Button_OK.UseVisualStyleBackColor = false;
    this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
    this.Button_OK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Button_OK_KeyDown);
    this.Button_Cancel.BackColor = System.Drawing.Color.MistyRose;
    this.Button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.Button_Cancel.Location = new System.Drawing.Point(269, 76);
    this.Button_Cancel.Name = "Button_Cancel";
    this.Button_Cancel.Size = new System.Drawing.Size(75, 23);
    this.Button_Cancel.TabIndex = 13;
    this.Button_Cancel.Text = "Cancel";
    this.Button_Cancel.UseVisualStyleBackColor = false;
    this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
    this.Button_Cancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Button_Cancel_KeyDown);
    this.TextBox_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.TextBox_Name.Font = new System.Drawing.Font("Verdana", 8.25F);
    this.TextBox_Name.Location = new System.Drawing.Point(67, 40);
    this.TextBox_Name.Name = "TextBox_Name";
    this.TextBox_Name.Size = new System.Drawing.Size(277, 21);
    this.TextBox_Name.TabIndex = 12;
    this.TextBox_Name.TextChanged += new System.EventHandler(this.TextBox_Name_TextChanged);
    this.TextBox_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_Name_KeyDown);
    this.Label_Name.AutoSize = true;
    this.Label_Name.Font = new System.Drawing.Font("Verdana", 8.25F);
    this.Label_Name.Location = new System.Drawing.Point(18, 43);
    this.Label_Name.Name = "Label_Name";
    this.Label_Name.Size = new System.Drawing.Size(38, 13);
    this.Label_Name.TabIndex = 11;
    this.Label_Name.Text = "Name:";
    this.Label_solver.AutoSize = true;
    this.Label_solver.Font = new System.Drawing.Font("Verdana", 8.25F);
    this.Label_solver.Location = new System.Drawing.Point(18, 13);
    this.Label_solver.Name = "Label_solver";
    this.Label_solver.Size = new System.Drawing.Size(201, 13);
    this.Label_solver.TabIndex = 10;
    this.Label_solver.Text = "Strategy  |  dynamic matrix:";
    this.RadioButton_HLF.AutoSize = true;
    this.RadioButton_HLF.Checked = true;
    this.RadioButton_HLF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.RadioButton_HLF.Location = new System.Drawing.Point(23, 80);
    this.RadioButton_HLF.Name = "RadioButton_HLF";
    this.RadioButton_HLF.Size = new System.Drawing.Size(38, 17);
    this.RadioButton_HLF.TabIndex = 15;
    this.RadioButton_HLF.TabStop = true;
    this.RadioButton_HLF.Text = "HLF";
    this.RadioButton_HLF.UseVisualStyleBackColor = true;
    this.RadioButton_HLU.AutoSize = true;
    this.RadioButton_HLU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.RadioButton_HLU.Location = new System.Drawing.Point(68, 80);
    this.RadioButton_HLU.Name = "RadioButton_HLU";
    this.RadioButton_HLU.Size = new System.Drawing.Size(77, 17);
    this.RadioButton_HLU.TabIndex = 16;
    this.RadioButton_HLU.Text = "HLU";
    this.RadioButton_HLU.UseVisualStyleBackColor = true;
    this.PictureBox_Close.BackColor = System.Drawing.Color.Transparent;
    this.PictureBox_Close.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap37()));
    this.PictureBox_Close.Location = new System.Drawing.Point(343, -3);
    this.PictureBox_Close.Name = "PictureBox_Close";
    this.PictureBox_Close.Size = new System.Drawing.Size(20, 20);
    this.PictureBox_Close.TabIndex = 418;
    this.PictureBox_Close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBox_Close_MouseDown);
    this.PictureBox_Close.MouseEnter += new System.EventHandler(this.PictureBox_Close_MouseEnter);
    this.PictureBox_Close.MouseLeave += new System.EventHandler(this.PictureBox_Close_MouseLeave);
    this.RadioButton_HLLF.AutoSize = true;
    this.RadioButton_HLLF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.RadioButton_HLLF.Location = new System.Drawing.Point(68, 103);
    this.RadioButton_HLLF.Name = "RadioButton_HLLF";
    this.RadioButton_HLLF.Size = new System.Drawing.Size(102, 17);
    this.RadioButton_HLLF.TabIndex = 419;
    this.RadioButton_HLLF.Text = "HLL";
    this.RadioButton_HLLF.UseVisualStyleBackColor = true;
    this.RadioButton_HLLU.AutoSize = true;
    this.RadioButton_HLLU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.RadioButton_HLLU.Location = new System.Drawing.Point(68, 126);
    this.RadioButton_HLLU.Name = "RadioButton_HLLU";
    this.RadioButton_HLLU.Size = new System.Drawing.Size(111, 17);
    this.RadioButton_HLLU.TabIndex = 420;
    this.RadioButton_HLLU.Text = "HLLDU";
    this.RadioButton_HLLU.UseVisualStyleBackColor = true;
    this.RadioButton_HLLUF.AutoSize = true;
    this.RadioButton_HLLUF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.RadioButton_HLLUF.Location = new System.Drawing.Point(68, 149);
    this.RadioButton_HLLUF.Name = "RadioButton_HLLUF";
    this.RadioButton_HLLUF.Size = new System.Drawing.Size(115, 17);
    this.RadioButton_HLLUF.TabIndex = 421;
    this.RadioButton_HLLUF.Text = "HLLDUF";
    this.RadioButton_HLLUF.UseVisualStyleBackColor = true;
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.SystemColors.Window;
    this.ClientSize = new System.Drawing.Size(360, 175);
    this.Controls.Add(this.RadioButton_HLLUF);
    this.Controls.Add(this.RadioButton_HLLU);
    this.Controls.Add(this.RadioButton_HLLF);
    this.Controls.Add(this.PictureBox_Close);
    this.Controls.Add(this.RadioButton_HLU);
    this.Controls.Add(this.RadioButton_HLF);
    this.Controls.Add(this.Button_OK);
    this.Controls.Add(this.Button_Cancel);
    this.Controls.Add(this.TextBox_Name);
    this.Controls.Add(this.Label_Name);
    this.Controls.Add(this.Label_solver);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.Name = "StrategyForm";
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Paint += new System.Windows.Forms.PaintEventHandler(this.StrategyForm_Paint);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
  #endregion

  private System.Windows.Forms.Button Button_OK;
  private System.Windows.Forms.Button Button_Cancel;
  private System.Windows.Forms.TextBox TextBox_Name;
  private System.Windows.Forms.Label Label_Name;
  private System.Windows.Forms.Label Label_solver;
  private System.Windows.Forms.RadioButton RadioButton_HLF;
  private System.Windows.Forms.RadioButton RadioButton_HLU;
  private System.Windows.Forms.Label PictureBox_Close;
  private System.Windows.Forms.RadioButton RadioButton_HLLF;
  private System.Windows.Forms.RadioButton RadioButton_HLLU;
  private System.Windows.Forms.RadioButton RadioButton_HLLUF;
}
