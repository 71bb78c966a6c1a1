/// <summary>
/// The custom setup order form.
/// </summary>
public sealed partial class ItemFilterForm : System.Windows.Forms.Form {
	#region Methods
	#region Event Handlers
	/// <summary>
	/// Handles the selection of a node in the setupTree control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void OnTreeNodeSelected(object a, System.Windows.Forms.TreeViewEventArgs b) {
		if(valuePicker is {  } && valuePicker.Visible) valuePicker.Close();
		rootNode.BackColor = System.Drawing.SystemColors.Window;
		rootNode.ForeColor = System.Drawing.SystemColors.WindowText;
		b.Node.BackColor = System.Drawing.SystemColors.MenuHighlight;
		b.Node.ForeColor = System.Drawing.SystemColors.Window;
		rootNode = b.Node;
		if(RenderSettings.ShowGrid()) {
			// Level 0 is a root, level 1 a group, and deeper nodes are setups. Only setups enable
			// editing, moving and the tooltip text box.
			if(GetNodeLevel(b.Node, null) == 0) {
				manageButton.Enabled = 
				removeButton.Enabled = 
				saveButton.Enabled = 
				addButton.Enabled = 
				renameButton.Enabled = 
				exportButton.Enabled = 
				importButton.Enabled = false;
				searchBox.Clear();
				searchBox.Enabled = false;
			}
			else if(GetNodeLevel(b.Node, null) == 1) {
				manageButton.Enabled = 
				addButton.Enabled = true;
				removeButton.Enabled = 
				saveButton.Enabled = 
				renameButton.Enabled = 
				exportButton.Enabled = 
				importButton.Enabled = false;
				searchBox.Clear();
				searchBox.Enabled = false;
			}
			else {
				if(b.Node.ImageKey == StringTable.Decode(1213426669)) removeButton.Enabled = true;
				else removeButton.Enabled = false;
				manageButton.Enabled = 
				saveButton.Enabled = 
				addButton.Enabled = 
				renameButton.Enabled = true;
				// Moving up is blocked on the first sibling and moving down on the last; with
				// fewer than two siblings neither move applies.
				if(b.Node.Parent.Nodes.Count < 2) exportButton.Enabled = importButton.Enabled = false;
				else if(b.Node.Index == 0) {
					exportButton.Enabled = false;
					importButton.Enabled = true;
				}
				else if(b.Node.Index == b.Node.Parent.Nodes.Count - 1) {
					exportButton.Enabled = true;
					importButton.Enabled = false;
				}
				else exportButton.Enabled = importButton.Enabled = true;
				searchBox.Enabled = true;
				// An empty tooltip, or one that already holds the placeholder text, shows the
				// placeholder in gray so it is not mistaken for a real description.
				if(b.Node.ToolTipText.Length == 0 || b.Node.ToolTipText.Contains(StringTable.Decode(1213426585))) {
					searchBox.Text = StringTable.Decode(1213426585);
					searchBox.ForeColor = System.Drawing.Color.LightGray;
				}
				else {
					searchBox.Text = b.Node.ToolTipText;
					searchBox.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
				}
			}
		}
		// Applying a setup is skipped while isDragging is set, because removing and reinserting nodes
		// can raise selection events.
		if(!isDragging && b.Node.ImageKey == StringTable.Decode(1213426669)) {
			ApplySetup(customSetups, b.Node.Name);
			UpdateFormatSelection();
			UpdateRangeView();
			UpdateWeightView();
			UpdateValueFields();
			UpdateOptionFields();
			Refresh();
			UpdateStatusView();
		}
	}

	/// <summary>
	/// Handles the ItemDrag event of the setupTree control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void OnItemDrag(object a, System.Windows.Forms.ItemDragEventArgs b) {
		draggedNode = (System.Windows.Forms.TreeNode)b.Item;
		if(GetNodeLevel(draggedNode, null) >= 0) {
			dropTargetNode = draggedNode;
			setupTree.DoDragDrop(b.Item, System.Windows.Forms.DragDropEffects.Move);
		}
	}

	/// <summary>
	/// Handles the DragOver event of the setupTree control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void OnDragOver(object a, System.Windows.Forms.DragEventArgs b) {
		System.Windows.Forms.TreeNode c = setupTree.GetNodeAt(setupTree.PointToClient(new System.Drawing.Point(b.X, b.Y)));
		if(c != null) {
			if(GetNodeLevel(c, null) >= 0) {
				b.Effect = System.Windows.Forms.DragDropEffects.Move;
				if(dropTargetNode != c) {
					dropTargetNode.BackColor = System.Drawing.SystemColors.Window;
					dropTargetNode.ForeColor = System.Drawing.SystemColors.WindowText;
					c.BackColor = System.Drawing.Color.YellowGreen;
					c.ForeColor = System.Drawing.Color.White;
					dropTargetNode = c;
				}
			}
		}
	}

	/// <summary>
	/// Handles the DragDrop event of the setupTree control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void OnDragDrop(object a, System.Windows.Forms.DragEventArgs b) {
		dropTargetNode.BackColor = System.Drawing.SystemColors.Window;
		dropTargetNode.ForeColor = System.Drawing.SystemColors.WindowText;
		// A drop is ignored when the node lands on itself, on one of its own descendants, or on
		// its current parent, since moving a node under itself would break the tree.
		if(draggedNode != dropTargetNode && !IsDescendantNode(dropTargetNode, draggedNode) && draggedNode.Parent != dropTargetNode) {
			// Reordering among siblings applies only when the target is not a folder-style node;
			// dropping onto a folder moves the node into it instead.
			if(draggedNode.Parent == dropTargetNode.Parent && dropTargetNode.ImageKey != StringTable.Decode(1213426572)) {
				isDragging = true;
				// Removal fires tree events; the flag set around it makes handlers such as
				// OnTreeNodeSelected skip applying a setup while the node is detached. A detached
				// node's Index no longer tells where it was, so its index is read first.
				int c = draggedNode.Index;
				dropTargetNode.Parent.Nodes.RemoveAt(c);
				isDragging = false;
				// The index comparison runs after removal, so the target's index has already
				// shifted when the dragged node sat above it. Example: dragging index 1 onto index
				// 3 leaves the target at 2, and inserting at 3 places the dragged node after it.
				if(dropTargetNode.Index < c) dropTargetNode.Parent.Nodes.Insert(dropTargetNode.Index, draggedNode);
				else if(dropTargetNode.Index >= c) dropTargetNode.Parent.Nodes.Insert(dropTargetNode.Index + 1, draggedNode);
			}
			else {
				isDragging = true;
				// A top-level node has no parent, so it must be removed from the tree's own
				// collection.
				if(draggedNode.Parent is null) setupTree.Nodes.Remove(draggedNode);
				else if(draggedNode.Parent is { }) draggedNode.Parent.Nodes.Remove(draggedNode);
				isDragging = false;
				// Dropping onto a setup leaf adds the node to that leaf's parent, so setups never
				// hold children.
				if(dropTargetNode.ImageKey == StringTable.Decode(1213426669)) {
					dropTargetNode.Parent.Nodes.Add(draggedNode);
					dropTargetNode.Parent.Expand();
				}
				else {
					dropTargetNode.Nodes.Add(draggedNode);
					dropTargetNode.Expand();
				}
			}
			setupTree.SelectedNode = draggedNode;
			draggedNode = null;
			// The drag has ended, so edge scrolling stops; the tree order is saved right after.
			scrollTimer.Enabled = false;
			TreeRefresher.SaveTreeView(setupTree, RenderSettings.Label10());
		}
	}

	/// <summary>
	/// Handles a mouse button press on the setupTree control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void OnTreeMouseUp(object a, System.Windows.Forms.MouseEventArgs b) {
		System.Drawing.Point c = new System.Drawing.Point(b.X, b.Y);
		System.Windows.Forms.TreeNode d = setupTree.GetNodeAt(c);
		if(d is {  }) {
			// A click on an already selected setup raises no selection event, so the setup is
			// applied here directly to let a repeat click reapply it.
			if(setupTree.SelectedNode != d) setupTree.SelectedNode = d;
			else if(d.ImageKey == StringTable.Decode(1213426669)) {
				ApplySetup(customSetups, d.Name);
				UpdateFormatSelection();
				UpdateRangeView();
				UpdateWeightView();
				UpdateValueFields();
				UpdateOptionFields();
				Refresh();
				UpdateStatusView();
			}
			// The context menu is offered only on level-2 nodes and is placed just below the
			// selected node's bounds.
			if(b.Button == System.Windows.Forms.MouseButtons.Right && GetNodeLevel(d, null) == 2) {
				treeOptionsItem.Text = StringTable.Decode(1213426619) + d.Text + StringTable.Decode(1213426600);
				int e = setupTree.SelectedNode.Bounds.X;
				int f = setupTree.SelectedNode.Bounds.Y + setupTree.SelectedNode.Bounds.Height;
				System.Drawing.Point g = new System.Drawing.Point(e, f);
				treeMenu.Show(setupTree, g);
			}
		}
	}

	/// <summary>
	/// Handles the DragEnter event of the setupTree control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void OnDragEnter(object a, System.Windows.Forms.DragEventArgs b) {
		scrollTimer.Enabled = true;
	}

	/// <summary>
	/// Handles the DragLeave event of the setupTree control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void OnDragLeave(object a, System.EventArgs b) {
		scrollTimer.Enabled = false;
	}

	/// <summary>
	/// Handles the GiveFeedback event of the setupTree control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void OnGiveFeedback(object a, System.Windows.Forms.GiveFeedbackEventArgs b) {
		if(b.Effect == System.Windows.Forms.DragDropEffects.Move) {
			b.UseDefaultCursors = false;
			setupTree.Cursor = System.Windows.Forms.Cursors.Default;
		}
		else b.UseDefaultCursors = true;
	}

	/// <summary>
	/// Handles the Tick event of the scrollTimer control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void OnScrollTimerTick(object a, System.EventArgs b) {
		System.Drawing.Point c = setupTree.PointToClient(System.Windows.Forms.Control.MousePosition);
		System.Windows.Forms.TreeNode d = setupTree.GetNodeAt(c);
		if(d is null) return;
		// While dragging, the timer scrolls one node whenever the cursor is within 30 pixels of
		// the top or bottom edge.
		if(c.Y < 30) {
			if(d.PrevVisibleNode is { }) {
				d = d.PrevVisibleNode;
				d.EnsureVisible();
				setupTree.Refresh();
			}
		}
		else if(c.Y > setupTree.Size.Height - 30) {
			if(d.NextVisibleNode is { }) {
				d = d.NextVisibleNode;
				d.EnsureVisible();
				setupTree.Refresh();
			}
		}
	}

	/// <summary>
	/// Handles the Click event of the removeButton control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void OpenTreeOptions(object a, System.EventArgs b) {
		TreeOptionsDialog c = new TreeOptionsDialog(setupTree);
		c.ShowDialog();
		setupTree.Focus();
	}

	/// <summary>
	/// Handles the Click event of the saveButton control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void EditSetup(object a, System.EventArgs b) {
		// The masks and weight grids cover a 13x13 grid. If none of the mode flags is set, they
		// stay as fresh all-false and default arrays.
		bool[,] c = new bool[13, 13],
			d = new bool[13, 13];
		UI.DLLS.HLPLib.ComboWeight[,] e = new UI.DLLS.HLPLib.ComboWeight[13, 13],
								f = new UI.DLLS.HLPLib.ComboWeight[13, 13];
		// Only the first set flag, checked in this order, chooses which range and weight getters
		// supply the current grids.
		if(isSetupOne) {
			c = GetRange100A();
			d = GetRange58A();
			e = GetWeightGridA();
			f = GetWeightGridB();
		}
		else if(isSetupTwo) {
			c = GetRange100B();
			d = GetRange58B();
			e = GetWeightGridC();
			f = GetWeightGridD();
		}
		else if(isSetupThree) {
			c = GetRange58C();
			d = GetRange18A();
			e = GetWeightGridE();
			f = GetWeightGridF();
		}
		else if(isSetupFour) {
			c = GetRange58D();
			d = GetRange18B();
			e = GetWeightGridG();
			f = GetWeightGridH();
		}
		else if(isSetupFive) {
			c = GetRange100C();
			d = GetRange28A();
			e = GetWeightGridI();
			f = GetWeightGridJ();
		}
		else if(isSetupSix) {
			c = GetRange58E();
			d = GetRange18C();
			e = GetWeightGridK();
			f = GetWeightGridL();
		}
		else if(isSetupSeven) {
			c = GetRange100D();
			d = GetRange8A();
			e = GetWeightGridM();
			f = GetWeightGridN();
		}
		else if(isSetupEight) {
			c = GetRange100E();
			d = GetRange58F();
			e = GetWeightGridO();
			f = GetWeightGridP();
		}
		else if(isSetupNine) {
			c = GetRange58G();
			d = GetRange18D();
			e = GetWeightGridQ();
			f = GetWeightGridR();
		}
		else if(isSetupTen) {
			c = GetRange100F();
			d = GetRange18E();
			e = GetWeightGridS();
			f = GetWeightGridT();
		}
		SetupEditDialog g = new SetupEditDialog(customSetups, new UI.DLLS.HLPLib.CustomSetup {
			Label2 = setupTree.SelectedNode.Name,
			Alpha = offsetX,
			Beta2 = offsetY,
			Gamma2 = scaleFactor,
			Delta = weightLow,
			Epsilon = weightHigh,
			Mask2 = c,
			ExcludeMask2 = d,
			Weights = e,
			ExtraWeights = f,
			IsEnabled2 = isSetupOne,
			IsVisible2 = isSetupTwo,
			IsLocked2 = isSetupThree,
			IsDefault = isSetupFour,
			IsHidden = isSetupFive,
			IsActive2 = isSetupSix,
			IsReadOnly2 = isSetupSeven,
			IsCustom = isSetupEight,
			IsSaved = isSetupNine,
			IsDirty2 = isSetupTen
		}, setupTree.SelectedNode.Text);
		g.ShowDialog();
		// The dialog may have changed the saved setups, so the in-memory list is reloaded from
		// disk.
		TreeRefresher.LoadList(ref customSetups, RenderSettings.Label11());
		setupTree.Focus();
	}
	
	/// <summary>
	/// Handles the Click event of the addButton control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void AddSetup(object a, System.EventArgs b) {
		// Same grid capture as in EditSetup, but the new setup starts with an empty label.
		bool[,] c = new bool[13, 13],
			d = new bool[13, 13];
		UI.DLLS.HLPLib.ComboWeight[,] e = new UI.DLLS.HLPLib.ComboWeight[13, 13],
								f = new UI.DLLS.HLPLib.ComboWeight[13, 13];
		if(isSetupOne) {
			c = GetRange100A();
			d = GetRange58A();
			e = GetWeightGridA();
			f = GetWeightGridB();
		}
		else if(isSetupTwo) {
			c = GetRange100B();
			d = GetRange58B();
			e = GetWeightGridC();
			f = GetWeightGridD();
		}
		else if(isSetupThree) {
			c = GetRange58C();
			d = GetRange18A();
			e = GetWeightGridE();
			f = GetWeightGridF();
		}
		else if(isSetupFour) {
			c = GetRange58D();
			d = GetRange18B();
			e = GetWeightGridG();
			f = GetWeightGridH();
		}
		else if(isSetupFive) {
			c = GetRange100C();
			d = GetRange28A();
			e = GetWeightGridI();
			f = GetWeightGridJ();
		}
		else if(isSetupSix) {
			c = GetRange58E();
			d = GetRange18C();
			e = GetWeightGridK();
			f = GetWeightGridL();
		}
		else if(isSetupSeven) {
			c = GetRange100D();
			d = GetRange8A();
			e = GetWeightGridM();
			f = GetWeightGridN();
		}
		else if(isSetupEight) {
			c = GetRange100E();
			d = GetRange58F();
			e = GetWeightGridO();
			f = GetWeightGridP();
		}
		else if(isSetupNine) {
			c = GetRange58G();
			d = GetRange18D();
			e = GetWeightGridQ();
			f = GetWeightGridR();
		}
		else if(isSetupTen) {
			c = GetRange100F();
			d = GetRange18E();
			e = GetWeightGridS();
			f = GetWeightGridT();
		}
		NewCustomSetupForm g = new NewCustomSetupForm(setupTree, customSetups, new UI.DLLS.HLPLib.CustomSetup {
			Label2 = string.Empty,
			Alpha = offsetX,
			Beta2 = offsetY,
			Gamma2 = scaleFactor,
			Delta = weightLow,
			Epsilon = weightHigh,
			Mask2 = c,
			ExcludeMask2 = d,
			Weights = e,
			ExtraWeights = f,
			IsEnabled2 = isSetupOne,
			IsVisible2 = isSetupTwo,
			IsLocked2 = isSetupThree,
			IsDefault = isSetupFour,
			IsHidden = isSetupFive,
			IsActive2 = isSetupSix,
			IsReadOnly2 = isSetupSeven,
			IsCustom = isSetupEight,
			IsSaved = isSetupNine,
			IsDirty2 = isSetupTen
		});
		g.ShowDialog();
		TreeRefresher.LoadList(ref customSetups, RenderSettings.Label11());
		setupTree.Focus();
	}

	/// <summary>
	/// Handles the Click event of the renameButton control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void RemoveSetup(object a, System.EventArgs b) {
		System.Windows.Forms.TreeNode c = setupTree.SelectedNode;
		// The count before the dialog shows whether a setup was deleted; the node is removed only
		// when the reloaded list is shorter.
		int d = customSetups.Count;
		CustomSetupDeleteForm e = new CustomSetupDeleteForm(setupTree, customSetups);
		e.ShowDialog();
		TreeRefresher.LoadList(ref customSetups, RenderSettings.Label11());
		if(customSetups.Count < d) setupTree.Nodes.Remove(c);
		setupTree.Focus();
	}

	/// <summary>
	/// Handles the Click event of the treeOptionsItem control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void ShowPreferences(object a, System.EventArgs b) {
		NodeRenameDialog c = new NodeRenameDialog(setupTree);
		c.ShowDialog();
	}
	
	/// <summary>
	/// Handles the MouseClick event of the exportButton control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void MoveNodeUp(object a, System.Windows.Forms.MouseEventArgs b) {
		setupTree.Focus();
		System.Windows.Forms.TreeNode c = setupTree.SelectedNode;
		System.Windows.Forms.TreeNode d = setupTree.SelectedNode.Parent;
		// A detached node's Index no longer tells where it was, so the index is read before the
		// removal. This handler runs only when exportButton is enabled, which the selection
		// handler allows only for a level-2 node that is not first among its siblings.
		int e = c.Index;
		isDragging = true;
		d.Nodes.RemoveAt(e);
		isDragging = false;
		d.Nodes.Insert(e - 1, c);
		setupTree.SelectedNode = c;
		setupTree.Focus();
		TreeRefresher.SaveTreeView(setupTree, RenderSettings.Label10());
	}

	/// <summary>
	/// Handles the MouseClick event of the importButton control.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void MoveNodeDown(object a, System.Windows.Forms.MouseEventArgs b) {
		setupTree.Focus();
		System.Windows.Forms.TreeNode c = setupTree.SelectedNode;
		System.Windows.Forms.TreeNode d = setupTree.SelectedNode.Parent;
		// As in MoveNodeUp, the index is read before the removal. This handler runs only when
		// importButton is enabled, which the selection handler allows only for a level-2 node that is not
		// last among its siblings.
		int e = c.Index;
		isDragging = true;
		d.Nodes.RemoveAt(e);
		isDragging = false;
		d.Nodes.Insert(e + 1, c);
		setupTree.SelectedNode = c;
		setupTree.Focus();
		TreeRefresher.SaveTreeView(setupTree, RenderSettings.Label10());
	}
	
	/// <summary>
	/// Imports custom setups from the files chosen by the user.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void ImportSetupFiles(object a, System.EventArgs b) {
		System.Windows.Forms.OpenFileDialog c = new System.Windows.Forms.OpenFileDialog();
		c.Multiselect = true;
		c.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
		c.Filter = StringTable.Decode(1213426512);
		c.Title = StringTable.Decode(1213441489);
		if(c.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
			System.Windows.Forms.TreeNode d = new System.Windows.Forms.TreeNode();
			d.SelectedImageKey = StringTable.Decode(1213426572);
			d.ImageKey = StringTable.Decode(1213426572);
			// The folder name and text come from the current time with a fixed format, so imports
			// made at different times get separate folders.
			d.Name = StringTable.Decode(1213426546) + System.DateTime.Now.ToString(StringTable.Decode(1213426531)) + StringTable.Decode(1213463159);
			d.Text = StringTable.Decode(1213426546) + System.DateTime.Now.ToString(StringTable.Decode(1213426531)) + StringTable.Decode(1213463159);
			// Imported folders always go under the first root node, so the tree must already hold
			// at least one root.
			setupTree.Nodes[0].Nodes.Add(d);
			foreach(string e in c.FileNames) {
				try {
					UI.DLLS.HLPLib.CustomSetupEI f = TreeRefresher.LoadCustomSetups(e);
					string g = string.Empty;
					foreach(UI.DLLS.HLPLib.CustomSetup h in f.Setups) {
						// Each imported setup gets a new GUID as its label, and the nodes that
						// refer to it are renamed to match, so imports cannot clash with existing
						// labels.
						g = System.Guid.NewGuid().ToString();
						RenameNodesRecursive(h.Label2, g, f.RootNode2);
						// This finds the first setup with the old label, which is h itself unless
						// the file holds duplicate labels.
						System.Linq.Enumerable.First(System.Linq.Enumerable.Where(f.Setups, k => k.Label2 == h.Label2)).Label2 = g;
						customSetups.Add(h);
					}
					f.RootNode2.BackColor = d.BackColor;
					f.RootNode2.ForeColor = d.ForeColor;
					d.Nodes.Add(f.RootNode2);
					// Tree and list are saved after each file, so files imported before a later
					// failure stay saved.
					TreeRefresher.SaveTreeView(setupTree, RenderSettings.Label10());
					TreeRefresher.SaveList(customSetups, RenderSettings.Label11());
				}
				catch {
					System.Windows.Forms.MessageBox.Show(StringTable.Decode(1213426458) + e + StringTable.Decode(1213426481), StringTable.Decode(1213426472), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				}
			}
		}
	}

	/// <summary>
	/// Moves the open popup forms along with this form.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void RepositionPopups(object a, System.EventArgs b) {
		// The side windows keep fixed offsets from this form's location whenever it moves.
		if(valuePicker is { } && valuePicker.Visible) valuePicker.Location = new System.Drawing.Point(Location.X + 220, Location.Y + 60);
		if(historyPanel is { } && historyPanel.Visible) historyPanel.Location = new System.Drawing.Point(Location.X + 100, Location.Y + 643);
	}

	/// <summary>
	/// Places the form and loads the setup tree and the setup list.
	/// </summary>
	/// <param name="a">The source of the event.</param>
	/// <param name="b">The event arguments.</param>
	private void OnFormLoad(object a, System.EventArgs b) {
		// The form opens offset from mainForm's location.
		Location = new System.Drawing.Point(mainForm.Location.X + 10, mainForm.Location.Y + 40);
		TreeRefresher.LoadTreeView(setupTree, RenderSettings.Label10());
		TreeRefresher.LoadList(ref customSetups, RenderSettings.Label11());
		foreach(System.Windows.Forms.TreeNode c in setupTree.Nodes) c.Expand();
		// This assumes the loaded tree has at least one root node.
		setupTree.SelectedNode = setupTree.Nodes[0];
		ActiveControl = setupTree; // (Tab key works.)
	}
	#endregion
	#endregion
}
