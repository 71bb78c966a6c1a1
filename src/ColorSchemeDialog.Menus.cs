#region Using Directives
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UI.DLLS.HLPLib;
#endregion

/// <summary>
/// 描述:范围颜色方案窗口
/// </summary>
public sealed partial class ColorSchemeDialog : Form
{
    #region 私有
    #region 事件
    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption1(object sender, EventArgs e)
    {
        // Each preset handler writes the weights for one string key into one colour group of the
        // current strategy, then recalculates. The menu-opening handlers enable an item using the
        // same key, so a preset is only clickable when the strategy has that action.
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213401673));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption2(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213429000));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption3(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213401722));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption4(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213428941));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption5(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213428990));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption6(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213401711));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption7(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213428883));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption8(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213401600));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption9(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213428900));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption10(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213428825));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption11(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213401653));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption12(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213428810));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption13(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213401638));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:主范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyPrimaryOption14(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, StringTable.Get(1213429060));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:第二范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplySecondaryOption1(object sender, EventArgs e)
    {
        // The secondary presets write into SecondaryRanges instead of colorsFirst. Their keys
        // match the ones checked in UpdatePageMenuEnabled.
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), SecondaryRanges, StringTable.Get(1213428782));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:第二范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplySecondaryOption2(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), SecondaryRanges, StringTable.Get(1213428797));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:第二范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplySecondaryOption3(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), SecondaryRanges, StringTable.Get(1213428847));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:第二范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplySecondaryOption4(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), SecondaryRanges, StringTable.Get(1213428740));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:第三范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyTertiaryOption1(object sender, EventArgs e)
    {
        // The tertiary presets write into colorsThird. Their keys match the ones checked in
        // UpdateViewMenuEnabled.
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsThird, StringTable.Get(1213402012));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:第三范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyTertiaryOption2(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsThird, StringTable.Get(1213402090));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:第三范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyTertiaryOption3(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsThird, StringTable.Get(1213402078));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:第三范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyTertiaryOption4(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsThird, StringTable.Get(1213402100));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:第四范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyQuaternaryOption1(object sender, EventArgs e)
    {
        // The quaternary presets write into colorsFourth. Their keys match the ones checked in
        // UpdateExportMenuEnabled.
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFourth, StringTable.Get(1213401932));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:第四范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyQuaternaryOption2(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFourth, StringTable.Get(1213401946));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:第四范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyQuaternaryOption3(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFourth, StringTable.Get(1213401998));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:第四范围菜单单击事件,应用范围权重
    /// </summary>
    private void ApplyQuaternaryOption4(object sender, EventArgs e)
    {
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFourth, StringTable.Get(1213402020));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:默认范围菜单单击事件
    /// </summary>
    private void ApplyQuinaryOption1(object sender, EventArgs e)
    {
        // This key is the same one ShowReport uses to build its default weights.
        ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFifth, StringTable.Get(1213401982));
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:比例菜单打开事件,按策略动作启用菜单项
    /// </summary>
    private void UpdateScaleMenuEnabled(object sender, EventArgs e)
    {
        // An empty second argument checks for the action alone. A non-empty second argument
        // narrows the check, which is how the Three/Six/Nine items differ from One/Four/Seven.
        ScaleMenuOne.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213429183), string.Empty);
        ScaleMenuTwo.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213401844), string.Empty);
        ScaleMenuEleven.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213429053), string.Empty);
        ScaleMenuThree.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213429183), StringTable.Get(1213401828));
        ScaleMenuFour.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213429162), string.Empty);
        ScaleMenuFive.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213401839), string.Empty);
        contextMenuItem54.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213428868), string.Empty);
        ScaleMenuSix.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213429162), StringTable.Get(1213401828));
        ScaleMenuSeven.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213429081), string.Empty);
        ScaleMenuEight.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213401759), string.Empty);
        contextMenuItem55.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213428863), string.Empty);
        ScaleMenuNine.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213429081), StringTable.Get(1213401828));
        ScaleMenuTen.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213429060), string.Empty);
    }

    /// <summary>
    /// 描述:页菜单打开事件,按策略动作启用菜单项
    /// </summary>
    private void UpdatePageMenuEnabled(object sender, EventArgs e)
    {
        PageMenuOne.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213401743), string.Empty);
        contextMenuItem58.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213428847), string.Empty);
        contextMenuItem59.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213428740), string.Empty);
        contextMenuItem57.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213428797), string.Empty);
        contextMenuItem56.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213428782), string.Empty);
    }

    /// <summary>
    /// 描述:视图菜单打开事件,按策略动作启用菜单项
    /// </summary>
    private void UpdateViewMenuEnabled(object sender, EventArgs e)
    {
        ViewMenuOne.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213401763), string.Empty);
        contextMenuItem62.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213402078), string.Empty);
        contextMenuItem63.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213402100), string.Empty);
        contextMenuItem61.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213402090), string.Empty);
        contextMenuItem60.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213402012), string.Empty);
    }

    /// <summary>
    /// 描述:导出菜单打开事件,按策略动作启用菜单项
    /// </summary>
    private void UpdateExportMenuEnabled(object sender, EventArgs e)
    {
        ExportMenuOne.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213401684), string.Empty);
        contextMenuItem66.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213401998), string.Empty);
        contextMenuItem67.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213402020), string.Empty);
        contextMenuItem65.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213401946), string.Empty);
        contextMenuItem64.Enabled = ContainsStrategyAction(currentStrategy, StringTable.Get(1213401932), string.Empty);
    }

    /// <summary>
    /// 描述:以默认范围权重显示
    /// </summary>
    private void ShowReport(object sender, EventArgs e)
    {
        // Caching is switched on before the weights are assigned, so the new weight matrix is set
        // with caching active.
        RenderSettings.UseCache(true);
        RenderSettings.Weights(BuildCellWeightMatrix(currentStrategy, StringTable.Get(1213401982), string.Empty));
    }

    /// <summary>
    /// 描述:缩放至100%
    /// </summary>
    private void ZoomTo100(object sender, MouseEventArgs e)
    {
        // Each zoom preset only sets the slider value through SetValueAndNotify. The label and
        // weight are updated in UpdateZoomLabel.
        rangeSlider.SetValueAndNotify(100);
    }

    /// <summary>
    /// 描述:缩放至75%
    /// </summary>
    private void ZoomTo75(object sender, MouseEventArgs e)
    {
        rangeSlider.SetValueAndNotify(75);
    }

    /// <summary>
    /// 描述:缩放至50%
    /// </summary>
    private void ZoomTo50(object sender, MouseEventArgs e)
    {
        rangeSlider.SetValueAndNotify(50);
    }

    /// <summary>
    /// 描述:缩放至25%
    /// </summary>
    private void ZoomTo25(object sender, MouseEventArgs e)
    {
        rangeSlider.SetValueAndNotify(25);
    }

    /// <summary>
    /// 描述:将文本框内容设为选中节点的提示
    /// </summary>
    private void SetTooltipFromBox(object sender, EventArgs e)
    {
        TextBox tmpTB = sender as TextBox;
        // A node must be selected; the box's text becomes that node's tooltip, then the tree is
        // refreshed.
        TreeNode tmpSN = strategyTree.SelectedNode;
        tmpSN.ToolTipText = tmpTB.Text;
        TreeRefresher.SaveTreeView(strategyTree, RenderSettings.Label12());
    }

    /// <summary>
    /// 描述:文本框焦点离开,内容为空时恢复提示文本
    /// </summary>
    private void RestorePlaceholder(object sender, EventArgs e)
    {
        TextBox tmpTB = sender as TextBox;
        // The box counts as empty when nothing is left after this string is removed. In that case
        // the placeholder text is restored in light grey and isFirstEntry is reset.
        if (tmpTB.Text.Replace(StringTable.Get(1213451081), string.Empty).Length == 0)
        {
            isFirstEntry = false;
            tmpTB.Text = StringTable.Get(1213426585);
            tmpTB.ForeColor = Color.LightGray;
        }
    }

    /// <summary>
    /// 描述:文本框单击事件,清除提示文本
    /// </summary>
    private void ClearPlaceholder(object sender, EventArgs e)
    {
        TextBox tmpTB = sender as TextBox;
        // Any text that contains the placeholder string is cleared completely, not just the
        // placeholder part. The colour is reset to the normal dark input colour.
        if (tmpTB.Text.Contains(StringTable.Get(1213426585)))
        {
            isFirstEntry = false;
            tmpTB.Clear();
            tmpTB.ForeColor = Color.FromArgb(32, 32, 32);
        }
    }

    /// <summary>
    /// 描述:绘制各标签的圆角背景和边框
    /// </summary>
    private void PaintTabs(object sender, PaintEventArgs e)
    {
        // Widths are reduced by 2, or by 4 with a 1-pixel shift for valueLabel46, so the rounded shapes
        // fit inside each tab's bounds. Fills are drawn before outlines so the borders stay
        // visible.
        RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.LightYellow, valueLabel46.Location.X + 1, valueLabel46.Location.Y, valueLabel46.Width - 4, valueLabel46.Height, 3);
        RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.LightYellow, valueLabel47.Location.X, valueLabel47.Location.Y, valueLabel47.Width - 2, valueLabel47.Height, 3);
        RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.LightYellow, RightTab.Location.X, RightTab.Location.Y, RightTab.Width - 2, RightTab.Height, 3);
        RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.LightYellow, valueLabel48.Location.X, valueLabel48.Location.Y, valueLabel48.Width - 2, valueLabel48.Height, 3);
        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Color.Gray, 1), valueLabel46.Location.X + 1, valueLabel46.Location.Y, valueLabel46.Width - 4, valueLabel46.Height, 3);
        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Color.Gray, 1), valueLabel47.Location.X, valueLabel47.Location.Y, valueLabel47.Width - 2, valueLabel47.Height, 3);
        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Color.Gray, 1), RightTab.Location.X, RightTab.Location.Y, RightTab.Width - 2, RightTab.Height, 3);
        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Color.Gray, 1), valueLabel48.Location.X, valueLabel48.Location.Y, valueLabel48.Width - 2, valueLabel48.Height, 3);
    }

    /// <summary>
    /// 描述:重新计算并显示
    /// </summary>
    private void RefreshPages(object sender, EventArgs e)
    {
        RecalculateAndDisplay();
    }

    /// <summary>
    /// 描述:文本输入监控,超长时显示垂直滚动条
    /// </summary>
    private void UpdateScrollBars(object sender, EventArgs e)
    {
        TextBox tmp = sender as TextBox;
        // The threshold counts characters, not lines, so the vertical scroll bar depends only on
        // text length.
        if (tmp.Text.Length > 370)
        {
            tmp.ScrollBars = ScrollBars.Vertical;
        }
        else
        {
            tmp.ScrollBars = ScrollBars.None;
        }
    }

    /// <summary>
    /// 描述:更新权重和缩放显示
    /// </summary>
    private void UpdateZoomLabel(object sender, EventArgs e)
    {
        // The slider value is a percentage, so 75 gives an activeWeight of 0.75.
        activeWeight = (decimal)rangeSlider.GetValue() / 100.0m;
        valueLabel45.Text = rangeSlider.GetValue().ToString(StringTable.Get(1213460696)) + StringTable.Get(1213463541);
    }

    /// <summary>
    /// 描述:绘制范围颜色条
    /// </summary>
    private void PaintRangeBar(object sender, PaintEventArgs e)
    {
        // The bar is drawn as stacked segments: each segment's length comes from the label's
        // Width, and it is laid out along the y axis (see DrawRangeSegment). Each colour field
        // that is null drops one segment.
        Label tmplab = sender as Label;
        int tmpWidth = tmplab.Width - 1;
        int tmpBoundary_1 = 0;
        int tmpBoundary_2 = 0;
        int tmpBoundary_3 = 0;

        // When all three colours are null, only an outline is drawn, so the weights are ignored.
        // The branches below assume colours fill in order: the second is set only with the first,
        // and the third only with the first two.
        if (FirstRange == null && secondCellColor == null && thirdCellColor == null)
        {
            e.Graphics.DrawRectangle(Pens.DarkGray, 0, 0, tmplab.Width - 1, tmplab.Height - 1);
        }
        else if (secondCellColor == null && thirdCellColor == null)
        {
            // With a single colour there is no rounding correction, so a weight below 1 leaves
            // part of the bar unpainted. For example, tmpWidth 99 with weight 0.5 gives a length
            // of 49.
            tmpBoundary_1 = (int)(tmpWidth * firstCellWeight);
            DrawRangeSegment(e.Graphics, FirstRange.Tint2, tmpWidth, tmpBoundary_1, 0, FirstRange.Title2.Contains(StringTable.Get(1213461593)));
        }
        else if (thirdCellColor == null)
        {

            tmpWidth = tmplab.Width - 1;
            tmpBoundary_1 = (int)(tmpWidth * firstCellWeight);
            tmpBoundary_2 = (int)(tmpWidth * secondCellWeight);
            // The correction only applies when the weights sum exactly to 1. Truncating each
            // product to int can leave the total a pixel or two short, and the shortfall or excess
            // is absorbed by the first segment. For example, tmpWidth 99 with weights 0.5 and 0.5
            // gives 49 + 49 = 98, so the first segment becomes 50.
            if (firstCellWeight + secondCellWeight == 1)
            {
                if (tmpBoundary_1 + tmpBoundary_2 > tmpWidth)
                {
                    tmpBoundary_1 -= tmpBoundary_1 + tmpBoundary_2 - tmpWidth;
                }
                else if (tmpBoundary_1 + tmpBoundary_2 < tmpWidth)
                {
                    tmpBoundary_1 += (tmpWidth - tmpBoundary_1 - tmpBoundary_2);
                }
            }

            DrawRangeSegment(e.Graphics, FirstRange.Tint2, tmpWidth, tmpBoundary_1, 0, FirstRange.Title2.Contains(StringTable.Get(1213461593)));
            DrawRangeSegment(e.Graphics, secondCellColor.Tint2, tmpWidth, tmpBoundary_2, tmpBoundary_1, secondCellColor.Title2.Contains(StringTable.Get(1213461593)));
        }
        else
        {
            tmpBoundary_1 = (int)(tmpWidth * firstCellWeight);
            tmpBoundary_2 = (int)(tmpWidth * secondCellWeight);
            tmpBoundary_3 = (int)(tmpWidth * thirdCellWeight);
            // This is the same correction for three segments. For example, tmpWidth 99 with
            // weights 0.2, 0.3 and 0.5 gives 19, 29 and 49 = 97, so the first segment grows to 21
            // and the total reaches 99.
            if (firstCellWeight + secondCellWeight + thirdCellWeight == 1)
            {
                if (tmpBoundary_1 + tmpBoundary_2 + tmpBoundary_3 > tmpWidth)
                {
                    tmpBoundary_1 -= (tmpBoundary_1 + tmpBoundary_2 + tmpBoundary_3 - tmpWidth);
                }
                else if (tmpBoundary_1 + tmpBoundary_2 + tmpBoundary_3 < tmpWidth)
                {
                    tmpBoundary_1 += (tmpWidth - tmpBoundary_1 - tmpBoundary_2 - tmpBoundary_3);
                }
            }
            // Each segment starts where the previous ones end, so the offsets must be computed
            // after the first length has been corrected.
            DrawRangeSegment(e.Graphics, FirstRange.Tint2, tmpWidth, tmpBoundary_1, 0, FirstRange.Title2.Contains(StringTable.Get(1213461593)));
            DrawRangeSegment(e.Graphics, secondCellColor.Tint2, tmpWidth, tmpBoundary_2, tmpBoundary_1, secondCellColor.Title2.Contains(StringTable.Get(1213461593)));
            DrawRangeSegment(e.Graphics, thirdCellColor.Tint2, tmpWidth, tmpBoundary_3, tmpBoundary_2 + tmpBoundary_1, thirdCellColor.Title2.Contains(StringTable.Get(1213461593)));

        }

        // The grey outline is drawn last so it stays on top of the segment fills.
        if (showCellTooltip)
        {
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, tmplab.Width - 1, tmplab.Height - 1);
        }
    }

    /// <summary>
    /// 描述:绘制范围颜色条的一段,并按需绘制标记线
    /// </summary>
    private void DrawRangeSegment(Graphics graph, Color c, int width, int boundary_1, int boundary_0, bool flag)
    {
        SolidBrush tmpSolidBrush = new SolidBrush(c);
        graph.FillRectangle(tmpSolidBrush, 0, boundary_0, width, boundary_1);
        graph.DrawRectangle(Pens.Gray, 0, boundary_0, width, boundary_1);

        int tmpPoint_1;
        int tmpPoint_2;
        int tmpPoint_3;

        // The marker is inset from the segment ends by 3, 2, 1 or 0 pixels as the segment gets
        // shorter, so it stays visible inside short segments. Below 3 pixels it runs one pixel
        // past the segment's end.
        if (flag)
        {
            if (boundary_1 >= 7)
            {
                tmpPoint_1 = width - 4;
                tmpPoint_2 = boundary_0 + 3;
                tmpPoint_3 = boundary_1 + boundary_0 - 2;
                graph.DrawLine(new Pen(GridHelper.ChangeBrightness(c, -0.5f), 4), tmpPoint_1, tmpPoint_2, tmpPoint_1, tmpPoint_3);

            }
            else if (boundary_1 >= 5)
            {
                tmpPoint_1 = width - 4;
                tmpPoint_2 = boundary_0 + 2;
                tmpPoint_3 = boundary_1 + boundary_0 - 1;
                graph.DrawLine(new Pen(GridHelper.ChangeBrightness(c, -0.5f), 4), tmpPoint_1, tmpPoint_2, tmpPoint_1, tmpPoint_3);
            }
            else if (boundary_1 >= 3)
            {
                tmpPoint_1 = width - 4;
                tmpPoint_2 = boundary_0 + 1;
                tmpPoint_3 = boundary_1 + boundary_0;
                graph.DrawLine(new Pen(GridHelper.ChangeBrightness(c, -0.5f), 4), tmpPoint_1, tmpPoint_2, tmpPoint_1, tmpPoint_3);
            }
            else
            {
                tmpPoint_1 = width - 4;
                tmpPoint_2 = boundary_0;
                tmpPoint_3 = boundary_1 + boundary_0 + 1;
                graph.DrawLine(new Pen(GridHelper.ChangeBrightness(c, -0.5f), 4), tmpPoint_1, tmpPoint_2, tmpPoint_1, tmpPoint_3);
            }
        }
    }
    #endregion
    #endregion
    #region 受保护的(内部)的成员
    #region 方法

    /// <summary>
    /// 描述:重载 父窗口变大变小时 无闪烁
    /// </summary>
    protected override CreateParams CreateParams
    {
        get
        {
            // WS_EX_COMPOSITED makes the window paint all its children in one buffered pass. This
            // avoids flicker while the parent is resized, at the cost of slower painting.
            CreateParams cp = base.CreateParams;
            // Turn on WS_EX_COMPOSITED
            cp.ExStyle |= 0x02000000;
            return cp;
        }
    }

    /// <summary>
    /// 描述:重载 文本框ctrl + A 全选
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Masking with Keys.KeyCode strips the modifier bits from WParam, so only the base key is
        // compared. Message 256 is WM_KEYDOWN.
        Keys tmpKeys = (Keys)(msg.WParam.ToInt32() & Convert.ToInt32(Keys.KeyCode));
        // Ctrl+A is handled only while EditorBox has focus. Returning true stops further
        // processing, and every other key goes to the base handler.
        if (msg.Msg == 256 && tmpKeys == Keys.A && Control.ModifierKeys == Keys.Control
            && EditorBox.Focused)
        {
            EditorBox.SelectAll();
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// 描述:重载释放窗口
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
    #endregion
}
