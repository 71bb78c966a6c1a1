/*
 * This code backs a tree of named saved setups and the weight grids drawn from them.
 * ParseWeightInput checks a typed upper weight against a lower bound chosen by the active setup
 * mode. When the value passes, it stores the value and refreshes the view. ApplySetup loads a
 * named setup into the mode flags, the per-mode mask and weight arrays, and the scalars that
 * ParseWeightInput and SearchBestMatrix read, so it must run first for their bounds and parameters
 * to match that setup. The tree helpers test ancestry, remove setups whose labels match node
 * names, classify nodes and rename nodes. The Read*Matrix methods copy one value per cell of a
 * 13×13 block grid, and SearchBestMatrix steps a candidate grid 169 times, keeping the step whose
 * counts match most closely.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using UI.DLLS.HLPLib;

public sealed partial class ItemFilterForm : Form
{
    private void ParseWeightInput(string input)
    {
        // The input is accepted only if every character is in the allowed set from StringTable and
        // at most one character passes IsDotCharacterCopy; anything else goes to the crimson
        // branch below.
        if (GridHelper.HasOnlyAllowedChars(input, StringTable.Get(1213426226)) && (input.Where(IsDotCharacterCopy).Count() <= 1))
        {
            // Parsing with the invariant culture makes '.' the decimal separator whatever the
            // system locale is.
            double value = double.Parse(input, System.Globalization.CultureInfo.InvariantCulture);
            if (IsUseSecondValue())
            {
                // Scales the typed number when the second-value option is on. For example, scaleFactor =
                // 0.5 and input 10 gives 10 × 1.0 = 10 before the range check.
                value *= scaleFactor * 2;
            }
            // Each branch takes an exclusive lower bound and the inclusive upper bound maxValue.
            // If no setup flag is set, the parsed value is dropped and the box colour is left as
            // it was.
            if (isSetupOne || isSetupEight)
            {
                // For example, with scaleFactor = 0.5 the bound is 2: input 2 is rejected, while
                // 2.5 is accepted if maxValue is at least 2.5.
                if (!(value > (scaleFactor * 4)) || !(value <= maxValue))
                {
                    // A rejected value leaves offsetY and the views unchanged; only the text
                    // colour signals the error.
                    highWeightBox.ForeColor = Color.Crimson;
                }
                else
                {
                    // offsetY is stored before UpdateOptionFields and UpdateRangeView run, so both see the accepted value.
                    offsetY = value;
                    highWeightBox.ForeColor = Color.FromArgb(64, 64, 64);
                    UpdateOptionFields();
                    UpdateRangeView();
                }
            }
            else if (isSetupTwo || isSetupNine)
            {
                // These modes use weightLow as the exclusive lower bound instead of a multiple of scaleFactor.
                if (!(value > weightLow) || !(value <= maxValue))
                {
                    highWeightBox.ForeColor = Color.Crimson;
                }
                else
                {
                    offsetY = value;
                    highWeightBox.ForeColor = Color.FromArgb(64, 64, 64);
                    UpdateOptionFields();
                    UpdateRangeView();
                }
            }
            else if (isSetupThree || isSetupTen)
            {
                // These modes use weightHigh as the exclusive lower bound.
                if (!(value > weightHigh) || !(value <= maxValue))
                {
                    highWeightBox.ForeColor = Color.Crimson;
                }
                else
                {
                    offsetY = value;
                    highWeightBox.ForeColor = Color.FromArgb(64, 64, 64);
                    UpdateOptionFields();
                    UpdateRangeView();
                }
            }
            else if (isSetupFour || isSetupSeven)
            {
                // This is the same rule as setups three and ten: the value must exceed weightHigh.
                if (!(value > weightHigh) || !(value <= maxValue))
                {
                    highWeightBox.ForeColor = Color.Crimson;
                }
                else
                {
                    offsetY = value;
                    highWeightBox.ForeColor = Color.FromArgb(64, 64, 64);
                    UpdateOptionFields();
                    UpdateRangeView();
                }
            }
            else if (isSetupFive || isSetupSix)
            {
                // This is the same bound as setups one and eight: the value must exceed four times
                // scaleFactor.
                if (!(value > (scaleFactor * 4)) || !(value <= maxValue))
                {
                    highWeightBox.ForeColor = Color.Crimson;
                }
                else
                {
                    offsetY = value;
                    highWeightBox.ForeColor = Color.FromArgb(64, 64, 64);
                    UpdateOptionFields();
                    UpdateRangeView();
                }
            }
        }
        else
        {
            highWeightBox.ForeColor = Color.Crimson;
        }
    }

    /// <summary>
    /// This finds the first setup whose Label2 equals name and copies its grids, flags and scalars
    /// into the form. If nothing matches, the form state is not touched.
    /// </summary>
    private void ApplySetup(List<CustomSetup> setups, string name)
    {
        if (setups.Where(setup => setup.Label2 == name).Count() > 0)
        {
            var selected = setups.Where(setup => setup.Label2 == name).First();
            bool[,] mask = new bool[13, 13];
            bool[,] excludeMask = new bool[13, 13];
            var weights = new ComboWeight[13, 13];
            var extraWeights = new ComboWeight[13, 13];
            // Cloning gives the form its own arrays, so replacing cells in them does not replace
            // cells in the stored setup's arrays.
            mask = (bool[,])selected.Mask2.Clone();
            excludeMask = (bool[,])selected.ExcludeMask2.Clone();
            // Null weight arrays are filled in on the stored setup itself, so the setup keeps the
            // empty arrays afterwards.
            if (selected.Weights == null)
            {
                selected.Weights = new ComboWeight[13, 13];
            }
            if (selected.ExtraWeights == null)
            {
                selected.ExtraWeights = new ComboWeight[13, 13];
            }
            weights = (ComboWeight[,])selected.Weights.Clone();
            extraWeights = (ComboWeight[,])selected.ExtraWeights.Clone();
            // Only the first true flag in this order receives the arrays. If no flag is true, the
            // copies are discarded, and all ten mode flags below end up false.
            if (selected.IsEnabled2)
            {
                range100A = mask;
                range58A = excludeMask;
                setupOneWeightsA = weights;
                setupOneWeightsB = extraWeights;
            }
            else if (selected.IsVisible2)
            {
                range100B = mask;
                range58B = excludeMask;
                setupTwoWeightsA = weights;
                setupTwoWeightsB = extraWeights;
            }
            else if (selected.IsLocked2)
            {
                range58C = mask;
                range18A = excludeMask;
                setupThreeWeightsA = weights;
                setupThreeWeightsB = extraWeights;
            }
            else if (selected.IsDefault)
            {
                range58D = mask;
                range18B = excludeMask;
                setupFourWeightsA = weights;
                setupFourWeightsB = extraWeights;
            }
            else if (selected.IsHidden)
            {
                range100C = mask;
                range28A = excludeMask;
                setupFiveWeightsA = weights;
                setupFiveWeightsB = extraWeights;
            }
            else if (selected.IsActive2)
            {
                range58E = mask;
                range18C = excludeMask;
                setupSixWeightsA = weights;
                setupSixWeightsB = extraWeights;
            }
            else if (selected.IsReadOnly2)
            {
                range100D = mask;
                range8A = excludeMask;
                setupSevenWeightsA = weights;
                setupSevenWeightsB = extraWeights;
            }
            else if (selected.IsCustom)
            {
                range100E = mask;
                range58F = excludeMask;
                setupEightWeightsA = weights;
                setupEightWeightsB = extraWeights;
            }
            else if (selected.IsSaved)
            {
                range58G = mask;
                range18D = excludeMask;
                setupNineWeightsA = weights;
                setupNineWeightsB = extraWeights;
            }
            else if (selected.IsDirty2)
            {
                range100F = mask;
                range18E = excludeMask;
                setupTenWeightsA = weights;
                setupTenWeightsB = extraWeights;
            }
            // All ten flags are copied as stored, whichever branch above took the arrays.
            isSetupOne = selected.IsEnabled2;
            isSetupTwo = selected.IsVisible2;
            isSetupThree = selected.IsLocked2;
            isSetupFour = selected.IsDefault;
            isSetupFive = selected.IsHidden;
            isSetupSix = selected.IsActive2;
            isSetupSeven = selected.IsReadOnly2;
            isSetupEight = selected.IsCustom;
            isSetupNine = selected.IsSaved;
            isSetupTen = selected.IsDirty2;
            // These scalars set the bounds used by ParseWeightInput and the parameters used by
            // SearchBestMatrix.
            scaleFactor = selected.Gamma2;
            offsetX = selected.Alpha;
            offsetY = selected.Beta2;
            weightLow = selected.Delta;
            weightHigh = selected.Epsilon;
            // Loading a setup always leaves second-value mode and selects the absolute option.
            if (IsUseSecondValue())
            {
                useSecondValue = false;
                useFirstValue = true;
                needsRedraw = false;
                absoluteRadio.Checked = true;
            }
        }
    }

    /// <summary>
    /// This walks up the Parent chain recursively and returns true once ancestor is met. It returns
    /// false at the root, and a node is never its own descendant. With a null ancestor, the root's
    /// null Parent matches, so the result is true.
    /// </summary>
    private bool IsDescendantNode(TreeNode node, TreeNode ancestor)
    {
        if (node.Parent == ancestor)
        {
            return true;
        }
        else if (node.Parent == null)
        {
            return false;
        }
        else
        {
            return IsDescendantNode(node.Parent, ancestor);
        }
    }

    /// <summary>
    /// This works depth-first through every descendant of parent, but not parent itself, and
    /// removes from the list passed in each setup whose Label2 equals a node's Name.
    /// </summary>
    private void RemoveMatchingSetups(TreeNode parent, List<CustomSetup> setups)
    {
        foreach (TreeNode child in parent.Nodes)
        {
            setups.RemoveAll(setup => setup.Label2 == child.Name);
            if (child.Nodes.Count > 0)
            {
                RemoveMatchingSetups(child, setups);
            }
        }
    }

    /// <summary>
    /// Recursion climbs to the root and passes along the node it came from. The root returns 1 when
    /// it was asked directly, 2 when reached from any node below it at any depth, and 0 when its
    /// ImageKey differs. For example, a grandchild goes to (child, grandchild), then to (root,
    /// child), and gets 2.
    /// </summary>
    private int GetNodeLevel(TreeNode node, TreeNode child)
    {
        if (node.Parent != null)
        {
            return GetNodeLevel(node.Parent, node);
        }
        else if (node.ImageKey == StringTable.Get(1213426234))
        {
            if (child == null)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Every matching descendant is renamed, not just the first. A node with children is never
    /// compared itself; only a leaf passed in directly is renamed.
    /// </summary>
    private void RenameNodesRecursive(string oldName, string newName, TreeNode node)
    {
        if (node.Nodes.Count > 0)
        {
            foreach (TreeNode child in node.Nodes)
            {
                if (child.Name == oldName)
                {
                    child.Name = newName;
                }
                if (child.Nodes.Count > 0)
                {
                    RenameNodesRecursive(oldName, newName, child);
                }
            }
        }
        else if (node.Name == oldName)
        {
            node.Name = newName;
        }
    }

    /// <summary>
    /// Every argument array must be at least 13×13 with no null elements. The first index is used
    /// as the row in both the input and the result.
    /// </summary>
    public double[,] ReadPrimaryMatrix(CellBlock[,] cells)
    {
        var result = new double[13, 13];
        for (var column = 0; column < 13; column++)
        {
            for (var row = 0; row < 13; row++)
            {
                result[row, column] = cells[row, column].Cell4();
            }
        }
        return result;
    }

    public double[,] ReadSecondaryMatrix(CellBlock[,] cells)
    {
        var result = new double[13, 13];
        for (var column = 0; column < 13; column++)
        {
            for (var row = 0; row < 13; row++)
            {
                result[row, column] = cells[row, column].Cell5();
            }
        }
        return result;
    }

    public double[,] ReadTertiaryMatrix(RegisterBlock[,] registers)
    {
        var result = new double[13, 13];
        for (var column = 0; column < 13; column++)
        {
            for (var row = 0; row < 13; row++)
            {
                result[row, column] = registers[row, column].Register3();
            }
        }
        return result;
    }

    public double[,] ReadQuaternaryMatrix(ParameterBlock[,] parameters)
    {
        var result = new double[13, 13];
        for (var column = 0; column < 13; column++)
        {
            for (var row = 0; row < 13; row++)
            {
                result[row, column] = parameters[row, column].Slot3();
            }
        }
        return result;
    }

    /// <summary>
    /// Each of the 169 steps advances candidate over range, builds state and summary tables from
    /// the current mode and scalars, and compares how many combos candidate holds with how many
    /// summary cells are above zero.
    /// </summary>
    private bool[,] SearchBestMatrix(bool useComputed)
    {
        bool[,] best = new bool[13, 13];
        bool[,] range = new bool[13, 13];
        bool[,] candidate = new bool[13, 13];
        var primary = new double[13, 13];
        var secondary = new double[13, 13];
        var registers = new RegisterBlock[13, 13];
        var parameters = new ParameterBlock[13, 13];
        double candidateCount = 0;
        double secondaryCount = 0;
        // Starting at 100 means a step whose difference is 100 or more is never kept. If no step
        // does better, an all-false grid is returned.
        double bestDiff = 100;
        range = GridHelper.RangeByPercent(100, comboIndexList);
        for (var step = 0; step < 169; step++)
        {
            candidate = GridHelper.StepRange(candidate, range, new ComboIndexBuilder().OrderAgainstTwo(), true);
            registers = GridBlockStore.BuildStateTable(useFirstValue, useSecondValue, scaleFactor, offsetX, offsetY, scaleFactor, (scaleFactor * 2), range, candidate, 0d);
            primary = ReadTertiaryMatrix(registers);
            parameters = GridBlockStore.BuildSummaryTable(useFirstValue, useSecondValue, scaleFactor, offsetY, offsetX, (scaleFactor * 2), offsetX, GridHelper.CellsAbove(primary, 0d));
            secondary = ReadQuaternaryMatrix(parameters);
            candidateCount = GridHelper.ComboCount(candidate);
            secondaryCount = GridHelper.ComboCount(GridHelper.CellsAbove(secondary, 0d));
            // A strictly smaller difference is required, so the earliest step wins ties. For
            // example, counts 30 and 26 give 4, which replaces 100; a later step with a difference
            // of 4 does not replace it.
            if (bestDiff > Math.Abs(candidateCount - secondaryCount))
            {
                bestDiff = Math.Abs(candidateCount - secondaryCount);
                // With useComputed, the kept grid is the cells whose state value is above zero;
                // otherwise it is the stepped candidate itself.
                if (useComputed)
                {
                    best = GridHelper.CellsAbove(primary, 0d);
                }
                else
                {
                    best = candidate;
                }
            }
        }
        return best;
    }
}
