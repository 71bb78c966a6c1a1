/*
 * Borderless about window that fills two read-only text boxes with the system description and
 * version from GridHelper when it is first shown. Its own title strip holds a close label: the
 * label's image swaps on mouse enter and leave, and it closes the form on mouse down, as the OK
 * button also does. The vendor button opens a fixed web address through Process.Start. Because the
 * form has no frame, the Paint handler draws a one-pixel border itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public sealed class InfoDialog : System.Windows.Forms.Form //IE关于窗口
{
    #region 说明
    /* 
     * 类的说明
     * 
     * 主要作用：提供系统软件版的信息
     * 
     * 成员一览
     * 
     * 【方法】
     *  ++ IE关于窗口Form_Shown
     *  ++ 厂商主页——标签点击事件
     *  ++ 确认按钮点击事件
     *  ++ Form_Paint
     *  ++ 关闭按钮鼠标点击
     *  ++ 关闭按钮鼠标进入事件
     *  ++ 关闭按钮鼠标离开事件
     */
    #endregion
    private string systemDescription;            //系统名称
    private string systemVersion;            //当前版本号
    private Label versionCaptionLabel;
    private TextBox mtbSystemDescription;
    private Button okButton;
    private Label logoLabel;
    private Button vendorButton;
    private Panel titlePanel;
    private Label titleLabel;
    private Label closeLabel;
    private TextBox mtbSystemVersion;
    private Label titleCaptionLabel;
    private Label organizationLabel;
    private System.ComponentModel.IContainer components = null;

    public InfoDialog() // 初始化窗口部件
    {
        // InitializeComponent must come first, because the colour lines below use the buttons it
        // creates.
        InitializeComponent();																// 设计器生成的。
        //设置按钮样式
        okButton.BackColor = Color.FromArgb(180, 225, 255);
        vendorButton.BackColor = Color.Pink;
    }

    private void InfoDialog_Shown(object sender, EventArgs e) //关于窗口的显示事件
    {
        //获得系统相关信息
        systemDescription = GridHelper.GetSystemDescription();
        systemVersion = GridHelper.GetSystemVersion();
        //显示窗体
        mtbSystemDescription.Text = systemDescription;
        mtbSystemVersion.Text = systemVersion;
    }
    private void okButton_Click(object sender, EventArgs e)  //确认按钮点击
    {
        this.Close();
    }

    private void vendorButton_Click(object sender, EventArgs e)  //厂商标签点击事件，转到相应网址
    {
        System.Diagnostics.Process.Start("http://www.vendor.example");
    }

    private void InfoDialog_Paint(object sender, PaintEventArgs e)//画立体边框
    {
        // Subtracting 1 keeps the right and bottom edges visible: at the 718-pixel width the
        // border runs from x 0 to x 717.
        e.Graphics.DrawRectangle(new Pen(Color.FromArgb(25, 71, 138), 1), 0, 0, this.Width - 1, this.Height - 1);
    }

    private void closeLabel_MouseDown(object sender, MouseEventArgs e) //关闭窗体
    {
        this.Close();
    }

    private void closeLabel_MouseEnter(object sender, EventArgs e) //鼠标进入关闭按钮
    {
        closeLabel.Image = ImageResources.LoadBitmap35();
    }

    private void closeLabel_MouseLeave(object sender, EventArgs e)  //鼠标离开关闭按钮
    {
        closeLabel.Image = ImageResources.LoadBitmap37();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoDialog));
        this.versionCaptionLabel = new System.Windows.Forms.Label();
        this.mtbSystemDescription = new System.Windows.Forms.TextBox();
        this.okButton = new System.Windows.Forms.Button();
        this.vendorButton = new System.Windows.Forms.Button();
        this.titlePanel = new System.Windows.Forms.Panel();
        this.titleLabel = new System.Windows.Forms.Label();
        this.closeLabel = new System.Windows.Forms.Label();
        this.mtbSystemVersion = new System.Windows.Forms.TextBox();
        this.titleCaptionLabel = new System.Windows.Forms.Label();
        this.logoLabel = new System.Windows.Forms.Label();
        this.organizationLabel = new System.Windows.Forms.Label();
        this.titlePanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.versionCaptionLabel.AutoSize = true;
        this.versionCaptionLabel.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.versionCaptionLabel.Location = new System.Drawing.Point(22, 112);
        this.versionCaptionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.versionCaptionLabel.Name = "label1";
        this.versionCaptionLabel.Size = new System.Drawing.Size(70, 16);
        this.versionCaptionLabel.TabIndex = 0;
        this.versionCaptionLabel.Text = "版本说明：";
        // 
        // mtbSystemDescription
        // 
        this.mtbSystemDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.mtbSystemDescription.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.mtbSystemDescription.Location = new System.Drawing.Point(19, 80);
        this.mtbSystemDescription.Margin = new System.Windows.Forms.Padding(2);
        this.mtbSystemDescription.Name = "mtbSystemDescription";
        this.mtbSystemDescription.ReadOnly = true;
        this.mtbSystemDescription.Size = new System.Drawing.Size(537, 26);
        this.mtbSystemDescription.TabIndex = 3;
        this.mtbSystemDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // button2
        // 
        this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.okButton.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.okButton.Location = new System.Drawing.Point(465, 180);
        this.okButton.Margin = new System.Windows.Forms.Padding(2);
        this.okButton.Name = "button2";
        this.okButton.Size = new System.Drawing.Size(91, 25);
        this.okButton.TabIndex = 5;
        this.okButton.Text = "确认";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // 
        // button3
        // 
        this.vendorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.vendorButton.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.vendorButton.Location = new System.Drawing.Point(19, 180);
        this.vendorButton.Margin = new System.Windows.Forms.Padding(2);
        this.vendorButton.Name = "button3";
        this.vendorButton.Size = new System.Drawing.Size(153, 25);
        this.vendorButton.TabIndex = 7;
        this.vendorButton.Text = "vendor.example";
        this.vendorButton.UseVisualStyleBackColor = true;
        this.vendorButton.Click += new System.EventHandler(this.vendorButton_Click);
        // 
        // panel1
        // 
        this.titlePanel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.titlePanel.Controls.Add(this.titleLabel);
        this.titlePanel.Controls.Add(this.closeLabel);
        this.titlePanel.Location = new System.Drawing.Point(1, 1);
        this.titlePanel.Name = "panel1";
        this.titlePanel.Size = new System.Drawing.Size(716, 21);
        this.titlePanel.TabIndex = 94;
        // 
        // label6
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.titleLabel.Location = new System.Drawing.Point(9, 4);
        this.titleLabel.Name = "label6";
        this.titleLabel.Size = new System.Drawing.Size(120, 13);
        this.titleLabel.TabIndex = 90;
        this.titleLabel.Text = "Northwind智能客户门户系统";
        // 
        // label8
        // 
        this.closeLabel.BackColor = System.Drawing.Color.Transparent;
        this.closeLabel.Image = ImageResources.LoadBitmap37();
        this.closeLabel.Location = new System.Drawing.Point(701, 5);
        this.closeLabel.Name = "label8";
        this.closeLabel.Size = new System.Drawing.Size(10, 10);
        this.closeLabel.TabIndex = 92;
        this.closeLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.closeLabel_MouseDown);
        this.closeLabel.MouseEnter += new System.EventHandler(this.closeLabel_MouseEnter);
        this.closeLabel.MouseLeave += new System.EventHandler(this.closeLabel_MouseLeave);
        // 
        // mtbSystemVersion
        // 
        this.mtbSystemVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.mtbSystemVersion.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.mtbSystemVersion.Location = new System.Drawing.Point(19, 132);
        this.mtbSystemVersion.Margin = new System.Windows.Forms.Padding(2);
        this.mtbSystemVersion.Name = "mtbSystemVersion";
        this.mtbSystemVersion.ReadOnly = true;
        this.mtbSystemVersion.Size = new System.Drawing.Size(537, 26);
        this.mtbSystemVersion.TabIndex = 96;
        this.mtbSystemVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // label7
        // 
        this.titleCaptionLabel.AutoSize = true;
        this.titleCaptionLabel.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.titleCaptionLabel.Location = new System.Drawing.Point(22, 60);
        this.titleCaptionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.titleCaptionLabel.Name = "label7";
        this.titleCaptionLabel.Size = new System.Drawing.Size(69, 16);
        this.titleCaptionLabel.TabIndex = 95;
        this.titleCaptionLabel.Text = "系统标题：";
        // 
        // pictureBox1
        // 
        this.logoLabel.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
        this.logoLabel.Location = new System.Drawing.Point(579, 52);
        this.logoLabel.Name = "pictureBox1";
        this.logoLabel.Size = new System.Drawing.Size(126, 137);
        this.logoLabel.TabIndex = 6;
        // 
        // label3
        // 
        this.organizationLabel.AutoSize = true;
        this.organizationLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.organizationLabel.ForeColor = System.Drawing.Color.Green;
        this.organizationLabel.Location = new System.Drawing.Point(146, 38);
        this.organizationLabel.Name = "label3";
        this.organizationLabel.Size = new System.Drawing.Size(313, 18);
        this.organizationLabel.TabIndex = 97;
        this.organizationLabel.Text = "Northwind Health Institute";
        // 
        // Aboutus
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(718, 218);
        this.Controls.Add(this.organizationLabel);
        this.Controls.Add(this.titleCaptionLabel);
        this.Controls.Add(this.titlePanel);
        this.Controls.Add(this.vendorButton);
        this.Controls.Add(this.logoLabel);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.mtbSystemDescription);
        this.Controls.Add(this.versionCaptionLabel);
        this.Controls.Add(this.mtbSystemVersion);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(2);
        this.Name = "Aboutus";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Shown += new System.EventHandler(this.InfoDialog_Shown);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.InfoDialog_Paint);
        this.titlePanel.ResumeLayout(false);
        this.titlePanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
