/*
 * Manages the strategy tree in the colour scheme dialog. Toolbar, mouse and drag handlers add,
 * delete, rename, reorder and import nodes and strategies, and selecting a node whose ImageKey is
 * "Primitive" loads the strategy named by that node's Name and redraws. Most handlers first flush
 * a pending edit: when pendingStrategy is set they open StrategyEditDialog for it, clear it and
 * resync strategies through TreeRefresher before doing their own work. The isModified flag is
 * raised around node detach calls so OnTreeNodeSelected skips its reload while a node is out of
 * the tree, and pendingLoadNode and dropTargetNode remember which node carries highlight colours
 * so the next event can reset them. The rest paints rounded panel frames and owner-draws the
 * colour combo, picking the colour list by the current strategy's flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using UI.DLLS.HLPLib;
using System.Linq;

public sealed partial class ColorSchemeDialog : Form
{
    /// <summary>
    /// Обработчик события "редактировать".
    /// </summary>
    private void EditSelectedStrategy(object sender, EventArgs e)
    {
        //Костыль для обновления списка примитивов после очитски TreeNode
        pendingStrategy = null;

        // Opens the editor with the selected node's text and true, where the pending-edit flushes
        // in the other handlers pass filterText and false; SelectedNode must be non-null here.
        var ge = new StrategyEditDialog(strategies, currentStrategy, strategyTree.SelectedNode.Text, true);
        ge.ShowDialog();
        // ShowDialog blocks until the editor closes, so the sync sees whatever the dialog left in
        // strategies; passing by ref lets Sync replace the list object itself.
        TreeRefresher.Sync<Strategy>(ref strategies, RenderSettings.Label13());

        strategyTree.Focus();
    }

    /// <summary>
    /// Обработчик события "добавить узел".
    /// </summary>
    private void AddNode(object sender, EventArgs e)
    {
        // A pending edit is finished and synced before the name dialog opens, so the two dialogs
        // never overlap.
        if (pendingStrategy != null)
        {
            // The search from the top node runs before the dialog is built, so the dialog receives
            // filterText as it stands after the search; Nodes[0] must exist.
            FindNodeTextByName(strategyTree.Nodes[0], pendingStrategy.Name2);

            var ge = new StrategyEditDialog(strategies, currentStrategy, filterText, false);
            ge.ShowDialog();

            //Костыль для обновления списка примитивов после очитски TreeNode
            pendingStrategy = null;
            TreeRefresher.Sync<Strategy>(ref strategies, RenderSettings.Label13());
        }

        // NodeNameDialog receives only the tree control, not the strategies list, so no strategy
        // sync follows it here.
        var form = new NodeNameDialog(strategyTree);
        form.ShowDialog();
        strategyTree.Focus();
    }

    /// <summary>
    /// Обработчик события "удалить".
    /// </summary>
    private void CreateStrategy(object sender, EventArgs e)
    {
        // The node and the strategy count are captured before the dialog, so the comparison below
        // uses the state from before the delete form ran.
        TreeNode rootNode = strategyTree.SelectedNode;
        var countAtlh = strategies.Count;

        var ge = new StrategyDeleteForm(strategyTree, strategies);
        ge.ShowDialog();

        //Костыль для обновления списка примитивов после очитски TreeNode
        TreeRefresher.Sync<Strategy>(ref strategies, RenderSettings.Label13());

        // Only a drop in count removes the captured node: 5 strategies before and 4 after removes
        // it, while 5 and 5 leaves the tree as it is. pendingStrategy is cleared as well, so no
        // later handler opens the pending edit after a deletion.
        if (strategies.Count < countAtlh)
        {
            strategyTree.Nodes.Remove(rootNode);
            pendingStrategy = null;
        }
        strategyTree.Focus();
    }

    /// <summary>
    /// Обработчик события "переименовать".
    /// </summary>
    private void ManageGroups(object sender, EventArgs e)
    {
        // Same pending-edit flush as in AddNode, so the rename starts with no edit outstanding.
        if (pendingStrategy != null)
        {
            FindNodeTextByName(strategyTree.Nodes[0], pendingStrategy.Name2);
            var ge = new StrategyEditDialog(strategies, currentStrategy, filterText, false);
            ge.ShowDialog();

            //Костыль для обновления списка примитивов после очитски TreeNode
            pendingStrategy = null;
            TreeRefresher.Sync<Strategy>(ref strategies, RenderSettings.Label13());
        }
        
        // RenameNodeForm gets only the tree; no strategy sync follows the rename here.
        var form = new RenameNodeForm(strategyTree);
        form.ShowDialog();
    }

    /// <summary>
    /// Обработчик события "переместить узел вверх".
    /// </summary>
    private void MoveNodeUp(object sender, MouseEventArgs e)
    {
        //Костыль для обновления списка примитивов после очитски TreeNode
        if (pendingStrategy != null)
        {
            // The flush runs before SelectedNode is read, so the move uses the selection as it
            // stands after the editor closes.
            FindNodeTextByName(strategyTree.Nodes[0], pendingStrategy.Name2);
            var ge = new StrategyEditDialog(strategies, currentStrategy, filterText, false);
            ge.ShowDialog();

            //Костыль для обновления списка примитивов после очитски TreeNode
            pendingStrategy = null;
            TreeRefresher.Sync<Strategy>(ref strategies, RenderSettings.Label13());
        }
        
        strategyTree.Focus();
        var selectedNode = strategyTree.SelectedNode;
        // The node is removed from and reinserted into its own parent's collection, so it stays
        // among the same siblings; the parent must be non-null.
        var parentNodeSelectedNode = strategyTree.SelectedNode.Parent;
        isModified = true;
        // RemoveAt and Insert raise selection changes; isModified suppresses the strategy reload
        // in OnTreeNodeSelected while the node is detached.
        // The index is read before RemoveAt: a removed node reports Index 0 on Mono.
        int index = selectedNode.Index;
        parentNodeSelectedNode.Nodes.RemoveAt(index);
        isModified = false;
        // Example: siblings A, B, C with B at index 1: RemoveAt(1) leaves A, C, and Insert(0, B)
        // gives B, A, C. OnTreeNodeSelected disables moveUpButton for a first child, so index - 1
        // is at least 0 when the button is enabled that way.
        parentNodeSelectedNode.Nodes.Insert(
            index - 1,
            selectedNode
            );
        // The moved node was detached in between, so the selection is put back on it explicitly.
        strategyTree.SelectedNode = selectedNode;
        strategyTree.Focus();
        // The tree overload of Sync takes RenderSettings.Label12(), as after every change to the
        // tree's shape in this file.
        TreeRefresher.Sync(strategyTree, RenderSettings.Label12());
        
    }

    /// <summary>
    /// Обработчик события "переместить узел вниз".
    /// </summary>
    private void MoveNodeDown(object sender, MouseEventArgs e)
    {
        //Костыль для обновления списка примитивов после очитски TreeNode
        if (pendingStrategy != null)
        {
            FindNodeTextByName(strategyTree.Nodes[0], pendingStrategy.Name2);
            var ge = new StrategyEditDialog(strategies, currentStrategy, filterText, false);
            ge.ShowDialog();

            //Костыль для обновления списка примитивов после очитски TreeNode
            pendingStrategy = null;
            TreeRefresher.Sync<Strategy>(ref strategies, RenderSettings.Label13());
        }

        strategyTree.Focus();
        var selectedNode = strategyTree.SelectedNode;
        var parentNodeSelectedNode = strategyTree.SelectedNode.Parent;
        // Same detach guard as in MoveNodeUp: isModified is true only across RemoveAt.
        isModified = true;
        int index = selectedNode.Index;
        parentNodeSelectedNode.Nodes.RemoveAt(index);
        isModified = false;
        // Example: A, B, C with A at index 0: RemoveAt(0) leaves B, C, and Insert(1, A) gives B,
        // A, C; the +1 lands after the old next sibling, which moved down one slot on removal.
        // OnTreeNodeSelected disables moveDownButton for the last child, so index + 1 stays within
        // the shortened collection.
        parentNodeSelectedNode.Nodes.Insert(
            index + 1,
            selectedNode
            );
        strategyTree.SelectedNode = selectedNode;
        strategyTree.Focus();
        TreeRefresher.Sync(strategyTree, RenderSettings.Label12());
    }

    /// <summary>
    /// Обработчик события "создать стратегию".
    /// </summary>
    private void OpenStrategyList(object sender, EventArgs e)
    {
        //Костыль для обновления списка примитивов после очитски TreeNode
        if (pendingStrategy != null)
        {
            FindNodeTextByName(strategyTree.Nodes[0], pendingStrategy.Name2);
            var ge = new StrategyEditDialog(strategies, currentStrategy, filterText, false);
            ge.ShowDialog();

            //Костыль для обновления списка примитивов после очитски TreeNode
            pendingStrategy = null;
            TreeRefresher.Sync<Strategy>(ref strategies, RenderSettings.Label13());
        }

        // NewStrategyForm receives both the tree and the strategies list, so a strategy sync
        // follows it, unlike after the name and rename dialogs.
        var form = new NewStrategyForm(strategyTree, strategies);
        form.ShowDialog();

        //Костыль для обновления списка примитивов после очитски TreeNode
        TreeRefresher.Sync<Strategy>(ref strategies, RenderSettings.Label13());
        strategyTree.Focus();
    }

    /// <summary>
    /// Обработчик события "Открыть стратегию из файла".
    /// </summary>
    private void ImportStrategy(object sender, EventArgs e)
    {
        //Костыль для обновления списка примитивов после очитски TreeNode
        if (pendingStrategy != null)
        {
            FindNodeTextByName(strategyTree.Nodes[0], pendingStrategy.Name2);
            var ge = new StrategyEditDialog(strategies, currentStrategy, filterText, false);
            ge.ShowDialog();

            //Костыль для обновления списка примитивов после очитски TreeNode
            pendingStrategy = null;
            TreeRefresher.Sync<Strategy>(ref strategies, RenderSettings.Label13());
        }

        // The picker starts on the desktop and lists only .hst files; cancelling skips the import,
        // though the pending flush above has already run.
        var open = new OpenFileDialog();
        open.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        open.Filter = "файл стратегии|*.hst";
        open.Title = "Выбор файла";

        if (open.ShowDialog() == DialogResult.OK)
        {
            try
            {
                // The empty StrategyEI is replaced at once by what LoadStrategies returns; if
                // loading throws, nothing has been added to strategies yet.
                var stratagyEi = new StrategyEI();
                stratagyEi = TreeRefresher.LoadStrategies(open.FileName);

                String guid = string.Empty;
                // The wrapper node becomes a new child of the top node and holds the imported
                // root; the yyyyMMddHHmmssffff stamp gives 18 digits, down to ten-thousandths of a
                // second, followed by the table string.
                var newNone = new TreeNode();
                newNone.SelectedImageKey = "StrategyTypeType";
                newNone.ImageKey = "StrategyTypeType";
                newNone.Name = "Стратегия-" + DateTime.Now.ToString("yyyyMMddHHmmssffff") + StringTable.Get(1213463159);
                newNone.Text = "Стратегия-" + DateTime.Now.ToString("yyyyMMddHHmmssffff") + StringTable.Get(1213463159);

                // Each imported strategy gets a fresh GUID as its Name2 before it joins
                // strategies, so its name differs from those already in the list, including
                // strategies from an earlier import of the same file.
                foreach (Strategy strategy in stratagyEi.Strategies2)
                {
                    guid = Guid.NewGuid().ToString();
                    // RenameNodes is called before Name2 changes, so it still receives the old
                    // name next to the new GUID and the imported root.
                    RenameNodes(strategy.Name2, guid, stratagyEi.RootNode2);

                    // Earlier entries already carry GUIDs, so the first match is the current
                    // strategy; only a property changes, so the foreach over Strategies2 is not
                    // disturbed.
                    stratagyEi.Strategies2.Where(item => item.Name2 == strategy.Name2).First().Name2 = guid;

                    strategies.Add(strategy);
                }

                // The imported root takes the colours of a freshly made TreeNode, so any colours
                // it was loaded with are dropped.
                stratagyEi.RootNode2.BackColor = newNone.BackColor;
                stratagyEi.RootNode2.ForeColor = newNone.ForeColor;

                // Root into wrapper, then wrapper into the top node: the imported root ends two
                // levels below Nodes[0].
                newNone.Nodes.Add(stratagyEi.RootNode2);
                strategyTree.Nodes[0].Nodes.Add(newNone);

                // The tree is synced and the list saved only after both hold the import; SaveList
                // gets the same Label13 value that the strategy syncs use.
                TreeRefresher.Sync(strategyTree, RenderSettings.Label12());
                TreeRefresher.SaveList<Strategy>(strategies, RenderSettings.Label13());
            }
            catch
            {
                // Any exception from loading, renaming or syncing ends here with one warning that
                // does not say which step failed.
                MessageBox.Show(
                    "Невозможно открыть выбранный файл."
                    + "Возможно, неправильный формат.",
                    "Выбор файла",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                    );
            }
        }
    }

    /// <summary>
    /// Обработчик события изменения выбранного узла в TreeView.
    /// </summary>
    private void OnTreeNodeSelected(object sender, TreeViewEventArgs e)
    {
        // The highlight moves from the last highlighted node to the new one; pendingLoadNode must
        // already refer to a node when the first selection arrives.
        pendingLoadNode.BackColor = System.Drawing.SystemColors.Window;
        pendingLoadNode.ForeColor = System.Drawing.SystemColors.WindowText;

        e.Node.BackColor = System.Drawing.SystemColors.MenuHighlight;
        e.Node.ForeColor = System.Drawing.SystemColors.Window;

        pendingLoadNode = e.Node;

        // Button and comment box states are set only when ShowGrid is true; otherwise they keep
        // their last state, while the highlight above and the load below still happen.
        if (RenderSettings.ShowGrid())
        {
            // Depth 0 disables every tree button and the comment box; GetNodeDepth is evaluated
            // again for the depth-1 test.
            if (GetNodeDepth(e.Node, null) == 0)
            {
                openListButton.Enabled = false;
                copyButton.Enabled = false;
                createStrategyButton.Enabled = false;
                addNodeButton.Enabled = false;
                manageGroupsButton.Enabled = false;
                moveUpButton.Enabled = false;
                moveDownButton.Enabled = false;
                commentBox.Clear();
                commentBox.Enabled = false;
            }
            else if (GetNodeDepth(e.Node, null) == 1)
            {
                // Depth 1 enables only openListButton and addNodeButton.
                openListButton.Enabled = true;
                copyButton.Enabled = false;
                createStrategyButton.Enabled = false;
                addNodeButton.Enabled = true;
                manageGroupsButton.Enabled = false;
                moveUpButton.Enabled = false;
                moveDownButton.Enabled = false;
                commentBox.Clear();
                commentBox.Enabled = false;
            }
            else
            {
                // For deeper nodes, copying is offered only when the node's ImageKey is
                // "Primitive".
                if (e.Node.ImageKey == "Primitive")
                {
                    copyButton.Enabled = true;
                }
                else
                {
                    copyButton.Enabled = false;
                }

                openListButton.Enabled = true;
                createStrategyButton.Enabled = true;
                addNodeButton.Enabled = true;
                manageGroupsButton.Enabled = true;

                // The move buttons follow the node's place among its siblings. With 3 siblings,
                // index 0 gets down only, index 2 up only and index 1 both, while a lone child
                // gets neither. This keeps MoveNodeUp and MoveNodeDown inside the sibling range.
                if (e.Node.Parent.Nodes.Count < 2)
                {
                    moveUpButton.Enabled = false;
                    moveDownButton.Enabled = false;
                }
                else
                {
                    if (e.Node.Index == 0)
                    {
                        moveUpButton.Enabled = false;
                        moveDownButton.Enabled = true;
                    }
                    else
                    {
                        if (e.Node.Index == e.Node.Parent.Nodes.Count - 1)
                        {
                            moveUpButton.Enabled = true;
                            moveDownButton.Enabled = false;
                        }
                        else
                        {
                            moveUpButton.Enabled = true;
                            moveDownButton.Enabled = true;
                        }
                    }
                }

                commentBox.Enabled = true;
                // An empty tooltip, or one containing the placeholder, shows the placeholder in
                // light grey; otherwise the tooltip becomes the comment in dark grey. Because the
                // test uses Contains, any tooltip that includes the placeholder text counts as
                // empty.
                if (e.Node.ToolTipText.Length == 0 || e.Node.ToolTipText.Contains("Введите описание выбранного примитива."))
                {
                    commentBox.Text = "Введите описание выбранного примитива.";
                    commentBox.ForeColor = System.Drawing.Color.LightGray;
                }
                else
                {
                    commentBox.Text = e.Node.ToolTipText;
                    commentBox.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
                }
            }
        }

        // Skipped while a move or drag has isModified set, so detaching a node triggers no load; a
        // primitive's Name is the key passed to SelectStrategyByName.
        if (!isModified)
        {
            if (e.Node.ImageKey == "Primitive")
            {
                SelectStrategyByName(strategies, e.Node.Name);
                // The order is: select the strategy, refresh the range list, then recalculate and
                // redraw.
                RefreshRangeList();
                RecalculateAndDisplay();
            }
        }
    }

    /// <summary>
    /// Обработчик события мыши в TreeView.
    /// </summary>
    private void OnTreeMouseDown(object sender, MouseEventArgs e)
    {
        // When ShowLegend is true, an ActivationDialog is shown modally and Application.Exit is
        // called; Exit returns to this method, so the click is still processed below.
        if (RenderSettings.ShowLegend() == true)
        {
            var teeForm = new ActivationDialog(RenderSettings.Label2(), RenderSettings.Label1());
            teeForm.ShowDialog();
            Application.Exit();
        }

        Point p = new Point(e.X, e.Y);
        // MouseEventArgs already carries tree client coordinates, so no conversion is needed; a
        // click on empty space does nothing.
        TreeNode tn = strategyTree.GetNodeAt(p);
        if (tn != null)
        {
            //Костыль для обновления списка примитивов после очитски TreeNode
            if (pendingStrategy != null && tn.ImageKey == "Primitive")
            {
                FindNodeTextByName(strategyTree.Nodes[0], pendingStrategy.Name2);
                var ge = new StrategyEditDialog(strategies, currentStrategy, filterText, false);
                ge.ShowDialog();

                //Костыль для обновления списка примитивов после очитски TreeNode
                pendingStrategy = null;
                TreeRefresher.Sync<Strategy>(ref strategies, RenderSettings.Label13());
            }

            // A click on a different node goes through selection; a click on the already selected
            // primitive reloads its strategy and redraws, skipping RefreshRangeList.
            if (strategyTree.SelectedNode != tn)
            {
                strategyTree.SelectedNode = tn;
            }
            else
            {
                if (tn.ImageKey == "Primitive")
                {
                    SelectStrategyByName(strategies, tn.Name);
                    RecalculateAndDisplay();
                }
            }

            // The context menu opens only for right clicks on depth-2 nodes; the first item shows
            // the node's text in its delete caption, and the second is enabled only for
            // primitives.
            if (e.Button == MouseButtons.Right
                && (GetNodeDepth(tn, null) == 2))
            {
                contextMenuItem1.Text = "Удалить \"" + tn.Text + "\"";
            
                if (tn.ImageKey == "Primitive")
                {
                    contextMenuItem2.Enabled = true;
                }
                else
                {
                    contextMenuItem2.Enabled = false;
                }

                // The menu opens just below the selected node, which is tn by now: bounds X 20, Y
                // 40 and height 16 give (20, 56) in tree coordinates.
                int x = strategyTree.SelectedNode.Bounds.X;
                int y = strategyTree.SelectedNode.Bounds.Y + strategyTree.SelectedNode.Bounds.Height;
                Point p1 = new Point(x, y);
                nodeContextMenu.Show(strategyTree, p1);
            }
        }
    }

    /// <summary>
    /// Обработчик события "начало перемещения узла".
    /// </summary>
    private void OnItemDrag(object sender, ItemDragEventArgs e)
    {
        // The dragged node also starts as the drop target, so the first DragOver has a node whose
        // colours it can reset; DoDragDrop does not return until the drag ends.
        dragNode = (TreeNode)e.Item;
        if (GetNodeDepth(dragNode, null) >= 0)
        {
            dropTargetNode = dragNode;
            strategyTree.DoDragDrop(e.Item, DragDropEffects.Move);
        }
    }

    /// <summary>
    /// Обработчик события "перемещение узла в области узла дерева".
    /// </summary>
    private void OnTreeDragOver(object sender, DragEventArgs e)
    {
        // Drag coordinates arrive in screen units and are converted to tree client units before
        // the hit test; over empty space Effect is left unchanged.
        var newNode = strategyTree.GetNodeAt(strategyTree.PointToClient(
            new System.Drawing.Point(e.X, e.Y)));
        if (newNode == null)
        {
            return;
        }
        if (GetNodeDepth(newNode, null) >= 0)
        {
            e.Effect = DragDropEffects.Move;
            // The highlight moves only when the target changes: the previous target returns to
            // window colours, and the new one turns yellow-green with white text.
            if ((object)dropTargetNode != (object)newNode)
            {
                dropTargetNode.BackColor = System.Drawing.SystemColors.Window;
                dropTargetNode.ForeColor = System.Drawing.SystemColors.WindowText;
                newNode.BackColor = System.Drawing.Color.YellowGreen;
                newNode.ForeColor = System.Drawing.Color.White;
                dropTargetNode = newNode;
            }
        }
    }

    /// <summary>
    /// Обработчик события "конец перемещения узла в области узла дерева".
    /// </summary>
    private void OnTreeDragDrop(object sender, DragEventArgs e)
    {
        // The target's highlight is cleared first, whether or not the drop is accepted.
        dropTargetNode.BackColor = System.Drawing.SystemColors.Window;
        dropTargetNode.ForeColor = System.Drawing.SystemColors.WindowText;
        // The drop is refused onto the dragged node itself, onto its current parent, or when
        // IsDescendantOf(target, dragged) is true.
        if ((object)dragNode != (object)dropTargetNode
            && !this.IsDescendantOf(dropTargetNode, dragNode)
            && (object)dragNode.Parent != (object)dropTargetNode)
        {
            // Siblings are reordered in place unless the target is a "StrategyTypeType" node;
            // every other accepted drop moves the node under a new parent.
            if ((object)dragNode.Parent == (object)dropTargetNode.Parent
                && dropTargetNode.ImageKey != "StrategyTypeType")
            {
                isModified = true;
                // Sibling reorder: dragNode's index is read before it leaves the shared parent, since
                // a removed node reports no index of its own.
                int dragIndex = dragNode.Index;
                dropTargetNode.Parent.Nodes.RemoveAt(dragIndex);
                isModified = false;
                // The target's index is read after the removal. Example A, B, C, D: dragging D (3)
                // onto B gives B index 1 < 3, so D goes to slot 1: A, D, B, C. Dragging A (0) onto
                // C leaves B, C, D with C at 1 >= 0, so A goes to slot 2: B, C, A, D.
                if (dropTargetNode.Index < dragIndex)
                {
                    dropTargetNode.Parent.Nodes.Insert(dropTargetNode.Index, dragNode);
                }
                else
                {
                    if (dropTargetNode.Index >= dragIndex)
                    {
                        dropTargetNode.Parent.Nodes.Insert(dropTargetNode.Index + 1, dragNode);
                    }
                }
            }
            else
            {
                isModified = true;
                // A top-level node is taken from the tree's own collection and any other node from
                // its parent's; isModified covers only this detach.
                if (dragNode.Parent == null)
                {
                    strategyTree.Nodes.Remove(dragNode);
                }
                else
                {
                    dragNode.Parent.Nodes.Remove(dragNode);
                }
                isModified = false;
                // Dropping onto a primitive adds the node beside it, as the last child of the
                // primitive's parent; any other target takes it as its own last child. Either way
                // the new parent is expanded.
                if (dropTargetNode.ImageKey == "Primitive")
                {
                    dropTargetNode.Parent.Nodes.Add(dragNode);
                    dropTargetNode.Parent.Expand();
                }
                else
                {
                    dropTargetNode.Nodes.Add(dragNode);
                    dropTargetNode.Expand();
                }
            }

            // Selecting the moved node runs with isModified false; the scroll timer is stopped and
            // the tree synced only for an accepted drop.
            strategyTree.SelectedNode = dragNode;
            
            dragNode = null;
            dragScrollTimer.Enabled = false;
            TreeRefresher.Sync(strategyTree, RenderSettings.Label12());
        }
    }

    /// <summary>
    /// Обработчик события перемещения узла на TreeView.
    /// </summary>
    private void OnTreeDragEnter(object sender, DragEventArgs e)
    {
        // Autoscroll runs only while a drag is over the tree; DragLeave and an accepted drop stop
        // it.
        dragScrollTimer.Enabled = true;
    }

    /// <summary>
    /// Обработчик события "возврат курсора".
    /// </summary>
    private void OnTreeDragLeave(object sender, EventArgs e)
    {
        dragScrollTimer.Enabled = false;
    }

    /// <summary>
    /// Обработчик события "замена курсора".
    /// </summary>
    private void OnGiveFeedback(object sender, GiveFeedbackEventArgs e)
    {
        if (e.Effect == DragDropEffects.Move)
        {
            // For moves, the default drag cursors are replaced by the plain arrow on the tree;
            // other effects keep the system cursors.
            e.UseDefaultCursors = false;
            strategyTree.Cursor = Cursors.Default;
        }
        else
        {
            e.UseDefaultCursors = true;
        }
    }

    /// <summary>
    /// Обработчик перемещения узла на TreeView.
    /// </summary>
    private void AutoScrollTree(object sender, EventArgs e)
    {
        // Each timer tick scrolls by at most one node when the pointer is within 30 pixels of the
        // tree's top or bottom edge. With a height of 300, Y 20 scrolls up and Y 285 (past 270)
        // scrolls down; if no node is under the pointer, nothing moves.
        System.Drawing.Point pt = strategyTree.PointToClient(Control.MousePosition);
        TreeNode tn = strategyTree.GetNodeAt(pt);
        if (tn == null)
        {
            return;
        }
        if (pt.Y < 30)
        {
            if (tn.PrevVisibleNode != null)
            {
                // EnsureVisible on the previous visible node brings it into view, which scrolls up
                // by one row when that node was above the top.
                tn = tn.PrevVisibleNode;
                tn.EnsureVisible();
                strategyTree.Refresh();
            }
        }
        else
        {
            if (pt.Y > strategyTree.Size.Height - 30)
            {
                if (tn.NextVisibleNode != null)
                {
                    tn = tn.NextVisibleNode;
                    tn.EnsureVisible();
                    strategyTree.Refresh();
                }
            }
        }
    }

    /// <summary>
    /// Обработчик события перерисовки компонента "Панель аналитика".
    /// </summary>
    private void PaintUpperFrame(object sender, PaintEventArgs e)
    {
        // The fill comes before the outline, so the grey border is drawn on top; the frame is
        // placed at leftPanelBounds rather than at the control's own client rectangle.
        RoundedShapeExtensions.FillRoundedRect(
            e.Graphics,
            SystemBrushes.Info,
            leftPanelBounds.X,
            leftPanelBounds.Y,
            leftPanelBounds.Width,
            leftPanelBounds.Height,
            3);
        RoundedShapeExtensions.DrawRoundedRect(
            e.Graphics,
            new Pen(Color.Gray, 1f),
            leftPanelBounds.X,
            leftPanelBounds.Y,
            leftPanelBounds.Width,
            leftPanelBounds.Height,
            3);
    }

    /// <summary>
    ///Paint primitives
    /// </summary>
    private void PaintMiddleFrame(object sender, PaintEventArgs e)
    {
        // Same fill-then-outline frame as the other panels, placed at middlePanelBounds.
        RoundedShapeExtensions.FillRoundedRect(
            e.Graphics,
            SystemBrushes.Info,
            middlePanelBounds.X,
            middlePanelBounds.Y,
            middlePanelBounds.Width,
            middlePanelBounds.Height,
            3);
        RoundedShapeExtensions.DrawRoundedRect(
            e.Graphics,
            new Pen(Color.Gray, 1f),
            middlePanelBounds.X,
            middlePanelBounds.Y,
            middlePanelBounds.Width,
            middlePanelBounds.Height,
            3);
    }

    /// <summary>
    /// Обработчик события перерисовки компонента "Инструментарий".
    /// </summary>
    private void PaintLowerFrame(object sender, PaintEventArgs e)
    {
        // Same frame again, placed at rightPanelBounds.
        RoundedShapeExtensions.FillRoundedRect(
            e.Graphics,
            SystemBrushes.Info,
            rightPanelBounds.X,
            rightPanelBounds.Y,
            rightPanelBounds.Width,
            rightPanelBounds.Height,
            3);
        RoundedShapeExtensions.DrawRoundedRect(
            e.Graphics,
            new Pen(Color.Gray, 1f),
            rightPanelBounds.X,
            rightPanelBounds.Y,
            rightPanelBounds.Width,
            rightPanelBounds.Height,
            3);
    }

    /// <summary>
    /// Обработчик события перерисовки компонента "Область работы".
    /// </summary>
    private void PaintFooterFrame(object sender, PaintEventArgs e)
    {
        // Same frame again, placed at bottomPanelBounds.
        RoundedShapeExtensions.FillRoundedRect(
            e.Graphics,
            SystemBrushes.Info,
            bottomPanelBounds.X,
            bottomPanelBounds.Y,
            bottomPanelBounds.Width,
            bottomPanelBounds.Height,
            3);
        RoundedShapeExtensions.DrawRoundedRect(
            e.Graphics,
            new Pen(Color.Gray, 1f),
            bottomPanelBounds.X,
            bottomPanelBounds.Y,
            bottomPanelBounds.Width,
            bottomPanelBounds.Height,
            3);
    }

    /// <summary>
    /// Обработчик события изменения выбранного значения в представлении интерфейса ввода выражения.
    /// </summary>
    private void SelectRangeColor(object sender, EventArgs e)
    {
        // The first flag set on the strategy, checked in this order, chooses which colour list is
        // searched; if the selected code is in none, activeColor becomes null.
        if (currentStrategy.IsPreflop2 && colorsFirst.Where(n => n.Code2 == rangeListBox.Text).Count() > 0) 
            activeColor = colorsFirst.Where(n => n.Code2 == rangeListBox.Text).First();
        else 
            if (currentStrategy.IsFinal2 && SecondaryRanges.Where(n => n.Code2 == rangeListBox.Text).Count() > 0) 
                activeColor = SecondaryRanges.Where(n => n.Code2 == rangeListBox.Text).First();
            else 
                if (currentStrategy.IsShared2 && colorsThird.Where(n => n.Code2 == rangeListBox.Text).Count() > 0) 
                    activeColor = colorsThird.Where(n => n.Code2 == rangeListBox.Text).First();
                else 
                    if (currentStrategy.IsBalanced2 && colorsFourth.Where(n => n.Code2 == rangeListBox.Text).Count() > 0) 
                        activeColor = colorsFourth.Where(n => n.Code2 == rangeListBox.Text).First();
                    else 
                        if (currentStrategy.IsOptimal2 && colorsFifth.Where(n => n.Code2 == rangeListBox.Text).Count() > 0) 
                            activeColor = colorsFifth.Where(n => n.Code2 == rangeListBox.Text).First();
                        else activeColor = null;

        // The redraw runs even when no list matched and activeColor is null. Example: with
        // IsPreflop2 and IsShared2 both true and the code only in colorsThird, the first test
        // fails on the lookup and the colorsThird branch wins.
        RecalculateAndDisplay();
    }

    /// <summary>
    /// Обработчик события получения фокуса на представлении интерфейса ввода выражения.
    /// </summary>
    private void FocusInputPanel(object sender, EventArgs e)
    {
        // Whenever this handler fires, focus is forwarded to boardPanel.
        boardPanel.Focus();
    }

    /// <summary>
    /// Отрисовка элемента списка цветов.
    /// </summary>
    private void DrawColorItem(object sender, DrawItemEventArgs e)
    {
        Graphics g = e.Graphics;
        Rectangle rismuth = e.Bounds;

        // A negative Index draws nothing, not even the background.
        if (e.Index >= 0)
        {
            e.DrawBackground();

            // The item text is the lookup key, and the flags are tested in the same order as
            // SelectRangeColor, so the swatch shown matches the colour that selecting the item
            // would pick. An item found in no flagged list is drawn as plain text at the bounds'
            // corner with no swatch.
            string n = ((ComboBox)sender).Items[e.Index].ToString();
            Font f;
            f = new Font(
                "Verdana",
                10,
                FontStyle.Regular
                );

            // Each list is matched by the item text, which is the colour's code.
            if (currentStrategy.IsPreflop2 && colorsFirst.Where(t => t.Code2 == n).Count() > 0)
            {
                // Tint2 from the first colour whose Code2 matches fills the swatch.
                var color = colorsFirst.Where(t => t.Code2 == n).First().Tint2;
                Brush b1 = new SolidBrush(color);
                // Layout: the text starts at X + Height + 10 and the swatch at X + 5, Height wide
                // and Height - 4 tall. For X 0 and Height 20, the swatch spans 5 to 25 and the
                // text begins at 30, leaving a 5-pixel gap.
                g.DrawString(((ComboBox)sender).Items[e.Index].ToString(),
                     f,
                     Brushes.Black,
                     (float)rismuth.X + rismuth.Height + 10,
                     (float)rismuth.Top);
                RoundedShapeExtensions.FillRoundedRect(g,
                   b1,
                   rismuth.X + 5,
                   rismuth.Y,
                   rismuth.Height,
                   rismuth.Height - 4,
                   3);
                RoundedShapeExtensions.DrawRoundedRect(g,
                   new Pen(Color.Gray, 1f),
                   rismuth.X + 5,
                   rismuth.Y,
                   rismuth.Height,
                   rismuth.Height - 4,
                   3);
            }
            else
                if (currentStrategy.IsFinal2 && SecondaryRanges.Where(t => t.Code2 == n).Count() > 0)
                {
                    // Same layout as the first branch, with the colour taken from SecondaryRanges.
                    var color = SecondaryRanges.Where(t => t.Code2 == n).First().Tint2;
                    Brush b1 = new SolidBrush(color);
                    g.DrawString(((ComboBox)sender).Items[e.Index].ToString(),
                         f,
                         Brushes.Black,
                         (float)rismuth.X + rismuth.Height + 10,
                         (float)rismuth.Top);
                    RoundedShapeExtensions.FillRoundedRect(g,
                       b1,
                       rismuth.X + 5,
                       rismuth.Y,
                       rismuth.Height,
                       rismuth.Height - 4,
                       3);
                    RoundedShapeExtensions.DrawRoundedRect(g,
                       new Pen(Color.Gray, 1f),
                       rismuth.X + 5,
                       rismuth.Y,
                       rismuth.Height,
                       rismuth.Height - 4,
                       3);
                }
                else
                    if (currentStrategy.IsShared2 && colorsThird.Where(t => t.Code2 == n).Count() > 0)
                    {
                        // Same layout, with the colour taken from colorsThird.
                        var color = colorsThird.Where(t => t.Code2 == n).First().Tint2;
                        Brush b1 = new SolidBrush(color);
                        g.DrawString(((ComboBox)sender).Items[e.Index].ToString(),
                             f,
                             Brushes.Black,
                             (float)rismuth.X + rismuth.Height + 10,
                             (float)rismuth.Top);
                        RoundedShapeExtensions.FillRoundedRect(g,
                           b1,
                           rismuth.X + 5,
                           rismuth.Y,
                           rismuth.Height,
                           rismuth.Height - 4,
                           3);
                        RoundedShapeExtensions.DrawRoundedRect(g,
                           new Pen(Color.Gray, 1f),
                           rismuth.X + 5,
                           rismuth.Y,
                           rismuth.Height,
                           rismuth.Height - 4,
                           3);
                    }
                    else
                        if (currentStrategy.IsBalanced2 && colorsFourth.Where(t => t.Code2 == n).Count() > 0)
                        {
                            // Same layout, with the colour taken from colorsFourth.
                            var color = colorsFourth.Where(t => t.Code2 == n).First().Tint2;
                            Brush b1 = new SolidBrush(color);
                            g.DrawString(((ComboBox)sender).Items[e.Index].ToString(),
                                 f,
                                 Brushes.Black,
                                 (float)rismuth.X + rismuth.Height + 10,
                                 (float)rismuth.Top);
                            RoundedShapeExtensions.FillRoundedRect(g,
                               b1,
                               rismuth.X + 5,
                               rismuth.Y,
                               rismuth.Height,
                               rismuth.Height - 4,
                               3);
                            RoundedShapeExtensions.DrawRoundedRect(g,
                               new Pen(Color.Gray, 1f),
                               rismuth.X + 5,
                               rismuth.Y,
                               rismuth.Height,
                               rismuth.Height - 4,
                               3);
                        }
                        else
                            if (currentStrategy.IsOptimal2 && colorsFifth.Where(t => t.Code2 == n).Count() > 0)
                            {
                                // Same layout, with the colour taken from colorsFifth.
                                var color = colorsFifth.Where(t => t.Code2 == n).First().Tint2;
                                Brush b1 = new SolidBrush(color);
                                g.DrawString(((ComboBox)sender).Items[e.Index].ToString(),
                                     f,
                                     Brushes.Black,
                                     (float)rismuth.X + rismuth.Height + 10,
                                     (float)rismuth.Top);
                                RoundedShapeExtensions.FillRoundedRect(g,
                                   b1,
                                   rismuth.X + 5,
                                   rismuth.Y,
                                   rismuth.Height,
                                   rismuth.Height - 4,
                                   3);
                                RoundedShapeExtensions.DrawRoundedRect(g,
                                   new Pen(Color.Gray, 1f),
                                   rismuth.X + 5,
                                   rismuth.Y,
                                   rismuth.Height,
                                   rismuth.Height - 4,
                                   3);
                            }
                            else g.DrawString(((ComboBox)sender).Items[e.Index].ToString(),
                                     f,
                                     Brushes.Black,
                                     rismuth.X,
                                     rismuth.Y);
        }
    }

}
