using System;
using System.Drawing;
using System.IO.Pipes;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Security.Principal;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

public sealed partial class ItemFilterForm : System.Windows.Forms.Form
{
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            createParams.ExStyle |= 0x02000000;
            return createParams;
        }
    }

    private void OnRefreshClick(object sender, EventArgs e)
    {
        RefreshRangeView();
    }

    private void OnBlankClick(object sender, EventArgs e)
    {
    }

    private void OnNoteTextChanged(object sender, EventArgs e)
    {
        TextBox obj = sender as TextBox;
        // Past 370 characters a vertical scroll bar is shown; at or below it the bar is hidden.
        bool flag2 = obj.Text.Length > 370;
        if (flag2)
        {
            obj.ScrollBars = ScrollBars.Vertical;
        }
        else
        {
            obj.ScrollBars = ScrollBars.None;
        }
    }

    private void OnFormActivated(object sender, EventArgs e)
    {
        bool visible = Visible;
        if (visible)
        {
            GridHelper.RepaintBoxes(this);
        }
    }

    private void OnHelpClick(object sender, MouseEventArgs e)
    {
        MessageDialog gt2 = new MessageDialog(ExpandLineBreaks(StringTable.Get(1213426226)), ExpandLineBreaks(StringTable.Get(1213462772)));
        gt2.ShowDialog();
    }

    public void CloseChildWindows()
    {
        // Each helper window is closed only when it exists and is visible; null or hidden ones are
        // skipped.
        bool flag = this.setupStore == null || !this.setupStore.Visible;
        if (!flag)
        {
            this.setupStore.Close();
        }
        flag = this.comboPainter == null || !this.comboPainter.Visible;
        if (!flag)
        {
            this.comboPainter.Close();
        }
        flag = this.valuePicker == null || !this.valuePicker.Visible;
        if (!flag)
        {
            this.valuePicker.Close();
        }
        flag = this.historyPanel == null || !this.historyPanel.Visible;
        if (!flag)
        {
            this.historyPanel.Close();
        }
    }

    private void OnLabelPaint(object sender, PaintEventArgs e)
    {
        Label label = sender as Label;
        // Width and height are reduced by one so the right and bottom edges of the rounded border
        // stay inside the label.
        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, Pens.Silver, 0, 0, label.Width - 1, label.Height - 1, 3);
    }

    private void OnScaleChanged(object sender, EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(GridHelper.SelectedShares(this.gridPanel.GetValues(), (double)this.scaleNumeric.Value));
    }

    private void OnTipTextChanged(object sender, EventArgs e)
    {
        // The first change after the search box gets or loses its placeholder only rearms the
        // flag, so clearing or filling in the placeholder is not written into the selected node's
        // tooltip.
        bool flag = this.canRedraw;
        if (flag)
        {
            TextBox textBox = sender as TextBox;
            // Assumes a node is selected; a null SelectedNode would throw here.
            TreeNode node = this.setupTree.SelectedNode;
            node.ToolTipText = textBox.Text;
            TreeRefresher.SaveTreeView(this.setupTree, RenderSettings.Label10());
        }
        else
        {
            this.canRedraw = true;
        }
    }

    private void OnSearchLeave(object sender, EventArgs e)
    {
        TextBox txt = sender as TextBox;
        // Text counts as empty when nothing remains after removing that string, so the placeholder
        // is restored in that case too.
        bool flag = txt.Text.Replace(StringTable.Get(1213451081), string.Empty).Length == 0;
        if (flag)
        {
            // Clearing the flag first keeps the placeholder assignment below from reaching the
            // tooltip.
            this.canRedraw = false;
            txt.Text = StringTable.Get(1213426585);
            txt.ForeColor = Color.LightGray;
        }
    }

    private void OnSearchEnter(object sender, EventArgs e)
    {
        TextBox txt = sender as TextBox;
        bool flag = txt.Text.Contains(StringTable.Get(1213426585));
        if (flag)
        {
            this.canRedraw = false;
            txt.Clear();
            txt.ForeColor = Color.FromArgb(32, 32, 32);
        }
    }

    protected override void Dispose(bool disposing)
    {
        bool flag = disposing && this.components != null;
        if (flag)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
