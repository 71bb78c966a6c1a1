partial class CardBoard
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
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
            this.lbl_Raise = new System.Windows.Forms.Label();
            this.lbl_raiseAll = new System.Windows.Forms.Label();
            this.lbl_BetAll = new System.Windows.Forms.Label();
            this.lbl_Bet = new System.Windows.Forms.Label();
            this.lbl_Call = new System.Windows.Forms.Label();
            this.lbl_Fold = new System.Windows.Forms.Label();
            this.ctrl_BetInput = new StatusIndicator();
            this.SuspendLayout();
            // 
            // lbl_Raise
            // 
            this.lbl_Raise.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Raise.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_Raise.Location = new System.Drawing.Point(411, 51);
            this.lbl_Raise.Name = "lbl_Raise";
            this.lbl_Raise.Size = new System.Drawing.Size(68, 15);
            this.lbl_Raise.TabIndex = 393;
            this.lbl_Raise.Text = "2 Raise";
            this.lbl_Raise.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Raise.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_Raise_MouseDown);
            // 
            // lbl_raiseAll
            // 
            this.lbl_raiseAll.BackColor = System.Drawing.Color.Transparent;
            this.lbl_raiseAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_raiseAll.Location = new System.Drawing.Point(553, 51);
            this.lbl_raiseAll.Name = "lbl_raiseAll";
            this.lbl_raiseAll.Size = new System.Drawing.Size(38, 15);
            this.lbl_raiseAll.TabIndex = 392;
            this.lbl_raiseAll.Text = "Raise All";
            this.lbl_raiseAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_raiseAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_raiseAll_MouseDown);
            // 
            // lbl_BetAll
            // 
            this.lbl_BetAll.BackColor = System.Drawing.Color.Transparent;
            this.lbl_BetAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_BetAll.Location = new System.Drawing.Point(599, 51);
            this.lbl_BetAll.Name = "lbl_BetAll";
            this.lbl_BetAll.Size = new System.Drawing.Size(38, 15);
            this.lbl_BetAll.TabIndex = 391;
            this.lbl_BetAll.Text = "Bet All";
            this.lbl_BetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_BetAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_BetAll_MouseDown);
            // 
            // lbl_Bet
            // 
            this.lbl_Bet.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Bet.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_Bet.Location = new System.Drawing.Point(553, 3);
            this.lbl_Bet.Name = "lbl_Bet";
            this.lbl_Bet.Size = new System.Drawing.Size(38, 15);
            this.lbl_Bet.TabIndex = 390;
            this.lbl_Bet.Text = "20 Bet";
            this.lbl_Bet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Bet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_Bet_MouseDown);
            // 
            // lbl_Call
            // 
            this.lbl_Call.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Call.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_Call.Location = new System.Drawing.Point(599, 3);
            this.lbl_Call.Name = "lbl_Call";
            this.lbl_Call.Size = new System.Drawing.Size(38, 15);
            this.lbl_Call.TabIndex = 389;
            this.lbl_Call.Text = "Call";
            this.lbl_Call.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Call.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_Call_MouseDown);
            // 
            // lbl_Fold
            // 
            this.lbl_Fold.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Fold.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_Fold.Location = new System.Drawing.Point(410, 3);
            this.lbl_Fold.Name = "lbl_Fold";
            this.lbl_Fold.Size = new System.Drawing.Size(75, 15);
            this.lbl_Fold.TabIndex = 388;
            this.lbl_Fold.Text = "Fold";
            this.lbl_Fold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Fold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_Fold_MouseDown);
            // 
            // ctrl_BetInput
            // 
            this.ctrl_BetInput.BackColor = System.Drawing.SystemColors.Window;
            this.ctrl_BetInput.SetValue1(string.Empty);
            this.ctrl_BetInput.SetValue2(string.Empty);
            this.ctrl_BetInput.SetValue3(string.Empty);
            this.ctrl_BetInput.SetValue4(string.Empty);
            this.ctrl_BetInput.SetSlot4Flagged(false);
            this.ctrl_BetInput.SetValue5(string.Empty);
            this.ctrl_BetInput.SetSlot5Flagged(false);
            this.ctrl_BetInput.SetSelected((string)null);
            this.ctrl_BetInput.Location = new System.Drawing.Point(408, 21);
            this.ctrl_BetInput.Name = "ctrl_BetInput";
            this.ctrl_BetInput.Size = new System.Drawing.Size(238, 27);
            this.ctrl_BetInput.TabIndex = 387;
            this.ctrl_BetInput.AddSelectionChanged(new System.EventHandler(this.InitChange));
            // 
            // CardBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = ImageResources.LoadBitmap03();
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.lbl_Raise);
            this.Controls.Add(this.lbl_raiseAll);
            this.Controls.Add(this.lbl_BetAll);
            this.Controls.Add(this.lbl_Bet);
            this.Controls.Add(this.lbl_Call);
            this.Controls.Add(this.lbl_Fold);
            this.Controls.Add(this.ctrl_BetInput);
            this.Name = "CardBoard";
            this.Size = new System.Drawing.Size(653, 116);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CardBoard_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CardBoard_MouseDown);
            this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label lbl_Raise;
    private System.Windows.Forms.Label lbl_raiseAll;
    private System.Windows.Forms.Label lbl_BetAll;
    private System.Windows.Forms.Label lbl_Bet;
    private System.Windows.Forms.Label lbl_Call;
    private System.Windows.Forms.Label lbl_Fold;
    private StatusIndicator ctrl_BetInput;
}
