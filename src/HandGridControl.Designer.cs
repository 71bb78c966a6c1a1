using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

partial class HandGridControl
{
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Constructor
	/// </summary>
	public HandGridControl()
	{
		this.InitializeComponent();
		this.DoubleBuffered = true;
		this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		this.UpdateStyles();
		this.Size = new Size(585, 585);

		//================INIT DEFAULT PRIVATE VALUES FOR CLASS MEMBERS ========================
		mouse_position = new Point();
		matrix_bad_brush3 = new SolidBrush(Color.FromArgb(255, 255, 200));
		matrix_grad_brush3 = new SolidBrush(Color.MediumOrchid);
		matrix_bad_pen = new Pen(Color.DarkMagenta, 1);
		matrix_good_pen = new Pen(Color.DarkGreen, 1);
		matrix_neutral_pen_bad = new Pen(Brushes.SteelBlue, 1);
		matrix_neutral_pen_good = new Pen(Brushes.Crimson, 1);
		matrix_selection_pen = new Pen(Color.DarkMagenta, 1);
		matrix_selection_good_cell_pen = new Pen(Brushes.SeaGreen, 1);
		matrix_selection_neutral_cell_pen = new Pen(Brushes.SteelBlue, 1);
		matrix_off_brush = new SolidBrush(Color.WhiteSmoke);
		matrix_off_pen = new Pen(Color.Gray, 1);
		//=====================================================================

		//------------------ SET DEFAULT PROPERTIES -----------------
		this.SetHeatLowColor(Color.FromArgb(100, 200, 0));
		this.SetHeatHighColor(Color.FromArgb(200, 235, 130));
		//-----------------------------------------------------------

		//------------------ CREATE NEW MATRIX DATA -----------------
		this.SetAllResults(this.InitDataMatrix());
		this.SetSelectedResults(this.InitDataMatrix());
		this.SetHoveredResults(this.InitDataMatrix());
		this.SetMarkedResults(this.InitDataMatrix());
		matrix_initial = this.InitDataMatrix();
		//-----------------------------------------------------------

		matrix_data = new double[13, 13];

		//---------  INITILIZE THE BOOLEAN VALUES FOR MATRIX VIEW -----------
		this.SetShowSelected(false);
		this.SetHeatMapEnabled(false);
		//--------------------------------------------------------------------
		img = ImageResources.LoadBitmap06();
		img2 = ImageResources.LoadBitmap07();
		img3 = ImageResources.LoadBitmap04();
		img4 = ImageResources.LoadBitmap05();
	}

	public bool GetShowSelected()
	{
		return this.bool_show_selected;
	}

	public void SetShowSelected(bool value)
	{
		this.bool_show_selected = value;
	}

	public bool GetShowHovered()
	{
		return this.bool_show_hovered;
	}

	public void SetShowHovered(bool value)
	{
		this.bool_show_hovered = value;
	}

	public bool GetHeatMapEnabled()
	{
		return this.bool_heat_map_enabled;
	}

	public void SetHeatMapEnabled(bool value)
	{
		this.bool_heat_map_enabled = value;
	}

	public List<ComboResult>[,] GetAllResults()
	{
		return this.matrix_all;
	}

	public void SetAllResults(List<ComboResult>[,] value)
	{
		this.matrix_all = value;
	}

	public List<ComboResult>[,] GetSelectedResults()
	{
		return this.matrix_selected;
	}

	public void SetSelectedResults(List<ComboResult>[,] value)
	{
		this.matrix_selected = value;
	}

	public List<ComboResult>[,] GetHoveredResults()
	{
		return this.matrix_hovered;
	}

	public void SetHoveredResults(List<ComboResult>[,] value)
	{
		this.matrix_hovered = value;
	}

	public List<ComboResult>[,] GetMarkedResults()
	{
		return this.matrix_marked;
	}
	public void SetMarkedResults(List<ComboResult>[,] value)
	{
		this.matrix_marked = value;
	}

	public ComboWeight[,] GetWeights()
	{
		return this.matrix_weights;
	}

	public void SetWeights(ComboWeight[,] value)
	{
		this.matrix_weights = value;
	}

	public Color GetHeatLowColor()
	{
		return this.background_color_max;
	}

	public void SetHeatLowColor(Color value)
	{
		this.background_color_max = value;
	}

	public Color GetHeatHighColor()
	{
		return this.background_color_min;
	}

	public void SetHeatHighColor(Color value)
	{
		this.background_color_min = value;
	}

	public bool GetIsPressed()
	{
		return this.bool_is_pressed;
	}

	public void SetIsPressed(bool value)
	{
		this.bool_is_pressed = value;
	}

	public bool GetIsSelecting()
	{
		return this.bool_is_selecting;
	}

	public void SetIsSelecting(bool value)
	{
		this.bool_is_selecting = value;
	}

	// The names the range window's files call the same members by.
	public void ApplyGrid(List<ComboResult>[,] value) { this.SetAllResults(value); }
	public void SetOverlayGrid(List<ComboResult>[,] value) { this.SetAllResults(value); }
	public void LoadGrid(List<ComboResult>[,] value) { this.SetAllResults(value); }
	public List<ComboResult>[,] GetGrid() { return this.GetAllResults(); }
	public void ApplyGrid(bool value) { this.SetShowHovered(value); }
	public void SetResultsVisible(bool value) { this.SetShowHovered(value); }
	public void ApplyMarks(bool value) { this.SetShowSelected(value); }
	public void SetOverlayVisible(bool value) { this.SetShowSelected(value); }
	public void ApplyMarks(List<ComboResult>[,] value) { this.SetSelectedResults(value); }
	public void SetResults(List<ComboResult>[,] value) { this.SetSelectedResults(value); }
	public List<ComboResult>[,] GetBaseCells() { return this.GetSelectedResults(); }
	public List<ComboResult>[,] GetFilteredGrid() { return this.GetSelectedResults(); }
	public void Marks(List<ComboResult>[,] value) { this.SetMarkedResults(value); }
	public List<ComboResult>[,] Marks() { return this.GetMarkedResults(); }
	public void SetMarkedGrid(List<ComboResult>[,] value) { this.SetMarkedResults(value); }
	public List<ComboResult>[,] GetMarkedGrid() { return this.GetMarkedResults(); }
	public void LoadGrid(ComboWeight[,] value) { this.SetWeights(value); }
	public void SetActive(bool value) { this.SetHeatMapEnabled(value); }
	public void SetFilterEnabled(bool value) { this.SetHeatMapEnabled(value); }
	public Color GetPrimaryOption() { return this.GetHeatLowColor(); }
	public Color GetSecondaryOption() { return this.GetHeatHighColor(); }
	public void ShowBar(bool value) { this.SetIsSelecting(value); }


	//----------------------------- START - DRAW FUNCTIONS ----------------------------------
	private void DrawTextHelper(Graphics g, int battery, int set, Point origin, Brush colorBrush, Font f, int matrix_cell_size, string commentary)
	{
		string[] int_to_roman = {"A", "K", "Q", "J", "T", "9", "8", "7", "6", "5", "4", "3", "2"};
		string str;
		if (battery > set) str = int_to_roman[set] + int_to_roman[battery] + "o";
		else if (battery < set) str = int_to_roman[battery] + int_to_roman[set] + "s";
		else str = int_to_roman[battery] + int_to_roman[set];
		StringFormat strFormat = new StringFormat();
		strFormat.FormatFlags = StringFormatFlags.FitBlackBox;
		g.DrawString(str, f, colorBrush, origin.X + 2, origin.Y + 2, strFormat);

		if (commentary != string.Empty)
		{
			g.DrawString(commentary.ToString(), new Font("Arial", 7), colorBrush, origin.X + 1, origin.Y + 15, strFormat);
		}
	}

	private void DrawSmallText(Graphics g, int battery, int set, int matrix_cell_size, Color c, double Alpha)
	{
		if (this.GetHeatMapEnabled()) return;

		int width = 6 + (int)((matrix_cell_size - 10) * Alpha);
		Point origin = new Point(set * matrix_cell_size + 2, battery * matrix_cell_size + matrix_cell_size - 9);

		RoundedShapeExtensions.FillRoundedRect(g, new SolidBrush(c), origin.X, origin.Y, width, 6, 2);
		RoundedShapeExtensions.DrawRoundedRect(g, new Pen(Color.DimGray, 1), origin.X, origin.Y, width, 6, 2);
	}

	//=================================================================================================================================================
	// INITIALIZATION OF A NEW MATRIX DATA
	private List<ComboResult>[,] InitDataMatrix()
	{
		List<ComboResult>[,] tmp = new List<ComboResult>[13, 13];
		for (int hi = 0; hi < 13; hi++)
		{
			for (int vi = 0; vi < 13; vi++)
			{
				tmp[hi, vi] = new List<ComboResult>();
			}
		}
		return tmp;
	}

	private void HandGridControl_MouseMove(object sender, MouseEventArgs e)
	{
		if (!this.GetIsPressed())
		{
			this.SetIsPressed(true);
			this.Refresh();
		}
	}

	private void HandGridControl_MouseLeave(object sender, EventArgs e)
	{
		this.SetIsPressed(false);
		this.Refresh();
	}

	private void HandGridControl_MouseEnter(object sender, EventArgs e)
	{
		this.SetIsPressed(true);
		this.Refresh();
	}

	//----------------------------- START - MATRIX DRAW FUNCTION ----------------------------------
	private void HandGridControl_Paint(object sender, PaintEventArgs e)
	{
		int matrix_cell_size = (int)(this.Size.Height / 13);
		int pos_x_del_image = 0; int pos_y_del_image = 0;
		int matrix_cell_size_half = 0;
		double[] minmax = this.CalculateMinMaxValue();
		for (int bat = 0; bat < 13; bat ++)
		{
			for (int set = 0; set < 13; set ++)
			{
				mouse_position.X = set * matrix_cell_size;
				mouse_position.Y = bat * matrix_cell_size;
				//=============================== START - DRAWING GOOD/BAD ==================================
				// If filled with some data
				if (this.GetAllResults()[bat, set].Where(x => x.IsPaired2 == true).Count() > 0)
				{
					if (this.GetAllResults()[bat, set].Where(x => x.IsPaired2 == true && x.IsSuited2 == true && x.IsSelected == false).Count() > 0)
					{
						if (this.GetShowSelected() && this.GetSelectedResults()[bat, set].Count > 0)
						{
							if (this.GetShowHovered() && this.GetHoveredResults()[bat, set].Count > 0)
							{
								RoundedShapeExtensions.FillRoundedRect(e.Graphics, matrix_bad_brush3, mouse_position.X, mouse_position.Y, matrix_cell_size, matrix_cell_size, 3);
								this.DrawTextHelper(e.Graphics, bat, set, mouse_position, Brushes.DarkGreen, new Font("Arial", 8), matrix_cell_size, string.Format("{0:0.#}%", this.GetHoveredResults()[bat, set].Sum(x => x.Payoff2)));
								RoundedShapeExtensions.DrawRoundedRect(e.Graphics, matrix_good_pen, mouse_position.X, mouse_position.Y, matrix_cell_size, matrix_cell_size, 3);
								matrix_selection_neutral_cell_pen = matrix_selection_good_cell_pen;
							}
							else
							{
								RoundedShapeExtensions.FillRoundedRect(e.Graphics, matrix_grad_brush3, mouse_position.X, mouse_position.Y, matrix_cell_size, matrix_cell_size, 3);
								this.DrawTextHelper(e.Graphics, bat, set, mouse_position, Brushes.White, new Font("Arial", 8), matrix_cell_size, string.Format("{0:0.#}%", this.GetSelectedResults()[bat, set].Sum(x => x.Payoff2)));
								RoundedShapeExtensions.DrawRoundedRect(e.Graphics, matrix_bad_pen, mouse_position.X, mouse_position.Y, matrix_cell_size, matrix_cell_size, 3);
								matrix_selection_neutral_cell_pen = matrix_selection_pen;
							}

							if (this.GetShowHovered())
							{
								if (this.GetMarkedResults()[bat, set].Count() > 0)
								{
									
									pos_x_del_image = (set * matrix_cell_size);
									pos_y_del_image = (bat * matrix_cell_size); 
									matrix_cell_size_half = matrix_cell_size / 2;
									e.Graphics.FillRectangle(Brushes.White, pos_x_del_image + matrix_cell_size_half, pos_y_del_image + matrix_cell_size_half, matrix_cell_size_half, matrix_cell_size_half);

									if (this.GetMarkedResults()[bat, set].Where(x => x.IsPremium2 == true).Count() == this.GetMarkedResults()[bat, set].Count)
									{
										e.Graphics.DrawImage(img3, new Rectangle(pos_x_del_image + matrix_cell_size - img.Width - 1, pos_y_del_image + matrix_cell_size - img.Height - 1, img.Width, img.Height));
									}
									else if (this.GetMarkedResults()[bat, set].Where(x => x.IsPremium2 == true).Count() > 0)
									{
										e.Graphics.DrawImage(img4, new Rectangle(pos_x_del_image + matrix_cell_size - img.Width - 1, pos_y_del_image + matrix_cell_size - img.Height - 1, img.Width, img.Height));
										e.Graphics.DrawLine(matrix_neutral_pen_good, pos_x_del_image + matrix_cell_size_half + 3, pos_y_del_image + matrix_cell_size_half + 3, pos_x_del_image + matrix_cell_size - 3, pos_y_del_image + matrix_cell_size - 3);
									}
									else if (this.GetMarkedResults()[bat, set].Where(x => x.IsSuited2 == true).Count() == this.GetSelectedResults()[bat, set].Count)
									{
										e.Graphics.DrawImage(img, new Rectangle(pos_x_del_image + matrix_cell_size - img.Width - 1, pos_y_del_image + matrix_cell_size - img.Height - 1, img.Width, img.Height));
									}
									else if (this.GetMarkedResults()[bat, set].Where(x => x.IsSuited2 == true).Count() > 0)
									{
										e.Graphics.DrawImage(img2, new Rectangle(pos_x_del_image + matrix_cell_size - img2.Width - 1, pos_y_del_image + matrix_cell_size - img2.Height - 1, img2.Width, img2.Height));
										e.Graphics.DrawLine(matrix_neutral_pen_bad, pos_x_del_image + matrix_cell_size_half + 3, pos_y_del_image + matrix_cell_size_half + 3, pos_x_del_image + matrix_cell_size - 3, pos_y_del_image + matrix_cell_size - 3);
									}
									else
									{
										e.Graphics.DrawLine(matrix_neutral_pen_bad, pos_x_del_image + matrix_cell_size_half + 3, pos_y_del_image + matrix_cell_size_half + 3, pos_x_del_image + matrix_cell_size - 3, pos_y_del_image + matrix_cell_size - 3);
									}
									e.Graphics.DrawRectangle(matrix_selection_neutral_cell_pen, pos_x_del_image + matrix_cell_size_half, pos_y_del_image + matrix_cell_size_half, matrix_cell_size_half, matrix_cell_size_half);
								}
							}
						}
						else
						{
							RoundedShapeExtensions.FillRoundedRect(e.Graphics ,new SolidBrush(this.Convert2GradientColor(minmax[1], minmax[0], matrix_data[bat,set], this.GetHeatLowColor(), this.GetHeatHighColor())),  mouse_position.X, mouse_position.Y, matrix_cell_size, matrix_cell_size, 3);
							RoundedShapeExtensions.DrawRoundedRect(e.Graphics, matrix_off_pen,  mouse_position.X, mouse_position.Y, matrix_cell_size, matrix_cell_size, 3);
							if (this.GetWeights()[bat, set] != null)
							{
								this.DrawSmallText(e.Graphics  ,bat, set, matrix_cell_size, this.GetWeights()[bat, set].Tint2, this.GetWeights()[bat, set].Value2);
								if (!this.GetHeatMapEnabled())
								{
									this.DrawTextHelper(e.Graphics, bat, set, mouse_position, Brushes.DarkGreen, new Font("Arial", 8), matrix_cell_size, string.Empty);
								}
								else
								{
									this.DrawTextHelper(e.Graphics, bat, set, mouse_position, Brushes.DarkGreen, new Font("Arial", 8), matrix_cell_size, string.Format("{0:0.#}%", this.GetAllResults()[bat, set].Where(x => x.IsPaired2 == true && x.IsSelected == false && x.IsSuited2 == true).Sum(x => x.Payoff2)));
								}
							}
							else
							{
								this.DrawTextHelper(e.Graphics, bat, set, mouse_position, Brushes.DarkGreen, new Font("Arial", 8), matrix_cell_size, string.Format("{0:0.#}%", this.GetAllResults()[bat, set].Where(x => x.IsPaired2 == true && x.IsSelected == false && x.IsSuited2 == true).Sum(x => x.Payoff2)));
							}
						}
					}
					else
					{
						RoundedShapeExtensions.FillRoundedRect(e.Graphics, matrix_off_brush, mouse_position.X, mouse_position.Y, matrix_cell_size, matrix_cell_size, 3);
						RoundedShapeExtensions.DrawRoundedRect(e.Graphics, matrix_off_pen,mouse_position.X, mouse_position.Y, matrix_cell_size, matrix_cell_size, 3);
						this.DrawTextHelper(e.Graphics, bat, set, mouse_position, Brushes.Gray, new Font("Arial", 8), matrix_cell_size, string.Empty);
					}
				}
				else
				{
					if ((this.GetIsPressed() || this.GetIsSelecting()) && !this.GetShowHovered())
					{
						this.DrawTextHelper(e.Graphics, bat, set, mouse_position, Brushes.Gray, new Font("Arial", 8), matrix_cell_size, string.Empty);
					}
				}
				//=============================== END - DRAWING GOOD/BAD ==================================
			}
		}

		//=============================== START - DRAWING NEUTRAL ==================================
		if (this.GetShowSelected())
		{
			for (int battery = 0; battery < 13; battery++)
			{
				for (int set = 0; set < 13; set++)
				{
					if (this.GetSelectedResults()[battery, set].Count > 0)
					{
						mouse_position.X = set * matrix_cell_size;
						mouse_position.Y = battery * matrix_cell_size;
						if (this.GetShowHovered() && this.GetHoveredResults()[battery, set].Count > 0)
						{
							RoundedShapeExtensions.DrawRoundedRect(e.Graphics, matrix_good_pen, mouse_position.X, mouse_position.Y, matrix_cell_size, matrix_cell_size, 3);
						}
						else
						{
							RoundedShapeExtensions.DrawRoundedRect(e.Graphics, matrix_bad_pen,  mouse_position.X,  mouse_position.Y, matrix_cell_size, matrix_cell_size, 3);
						}
					}	
				}
			}
		}
	}
	//=============================================================================================================================
	//=============================================================================================================================
	// Function to calculate the color of the cell starting from relative min and max values
	private Color Convert2GradientColor(
		double value_max, double value_min, double value, Color color_max, Color color_min)
	{
		double color_delta = value_max - value_min;

		if (color_delta == 0) return color_max;

		double RedLength = Math.Abs(color_max.R - color_min.R);
		double GreenLength = Math.Abs(color_max.G - color_min.G);
		double BlueLength = Math.Abs(color_max.B - color_min.B);

		double RedIncrement = RedLength / color_delta;
		double GreenIncrement = GreenLength / color_delta;
		double BlueIncrement = BlueLength / color_delta;

		int NewRed = 0;
		int NewGreen = 0;
		int NewBlue = 0;
		double Increment = 0;

		Increment = color_delta - (value - value_min);

		if (color_max.R > color_min.R)
		{
			NewRed = (int)(color_max.R - (RedIncrement * Increment));
		}
		else if (color_max.R < color_min.R)
		{
			NewRed = (int)(color_max.R + (RedIncrement * Increment));
		}
		else
		{
			NewRed = color_max.R;
		}

		if (color_max.G > color_min.G)
		{
			NewGreen = (int)(color_max.G - (GreenIncrement * Increment));
		}
		else if (color_max.G < color_min.G)
		{
			NewGreen = (int)(color_max.G + (GreenIncrement * Increment));
		}
		else
		{
			NewGreen = color_max.G;
		}

		if (color_max.B > color_min.B)
		{
			NewBlue = (int)(color_max.B - (BlueIncrement * Increment));
		}
		else if (color_max.B < color_min.B)
		{
			NewBlue = (int)(color_max.B + (BlueIncrement * Increment));
		}
		else
		{
			NewBlue = color_max.B;
		}

		return Color.FromArgb(NewRed, NewGreen, NewBlue);
	}

	//=============================================================================================================================
	//=============================================================================================================================
	// Function to calculate min-max values among data matrixs. Used for calculation colors 
	private double[] CalculateMinMaxValue()
	{
		double Max_Value = 0;
		double Min_Value = 12;
		double value = 0;
		double _value = 0;
		if (this.GetHeatMapEnabled())
		{
			for (int battery = 0; battery < 13; battery++)
			{
				for (int set = 0; set < 13; set++)
				{
					if (this.GetAllResults()[battery, set].Where(x => x.IsPaired2 == true && x.IsSuited2 == true && x.IsSelected == false).Count() > 0)
					{
						value = this.GetAllResults()[battery, set].Where(x => x.IsPaired2 == true && x.IsSuited2 == true && x.IsSelected == false).Sum(x => x.Payoff2);

						matrix_data[battery, set] = value;

						if (value > Max_Value)
						{
							Max_Value = value;
						}

						if (value < Min_Value)
						{
							Min_Value = value;
						}
					}

				}
			}
		}
		else if (!this.GetHeatMapEnabled())
		{
			for (int battery = 0; battery < 13; battery++)
			{
				for (int set = 0; set < 13; set++)
				{
					_value = this.GetAllResults()[battery, set].Where(x => x.IsPaired2 == true && x.IsSuited2 == true && x.IsSelected == false).Count();
					if (_value > 0)
					{
						value = _value;
						if (this.GetWeights()[battery, set] != null)
						{
							value = value * this.GetWeights()[battery, set].Value2;
						}
						matrix_data[battery, set] = value;

						if (value > Max_Value)
						{
							Max_Value = value;
						}

						if (value < Min_Value)
						{
							Min_Value = value;
						}
					}
				}
			}
		}
		return new double[2] { Min_Value, Max_Value };
	}

	public void ResetResults()
	{
		this.SetHoveredResults(matrix_initial);
	}

	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams cp = base.CreateParams;
			cp.ExStyle |= 0x02000000;
			return cp;
		}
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

	private void InitializeComponent()
	{
		this.SuspendLayout();
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.Transparent;
		this.Name = "HandGridControl";
		this.Paint += new PaintEventHandler(this.HandGridControl_Paint);
		this.MouseEnter += new EventHandler(this.HandGridControl_MouseEnter);
		this.MouseLeave += new EventHandler(this.HandGridControl_MouseLeave);
		this.MouseMove += new MouseEventHandler(this.HandGridControl_MouseMove);
		this.ResumeLayout(false);
	}
}
