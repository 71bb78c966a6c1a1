using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using UI.DLLS.HLPLib;

public sealed partial class HandGridControl : UserControl
{
	
	//----------------------------------------------------
	private List<ComboResult>[,] matrix_initial; // Пустая матрица для сброса наведённых результатов.
	/// <summary>
	/// Rewritten by CalculateMinMaxValue on every paint, but only for cells that have qualifying
	/// results; other cells keep their earlier values.
	/// </summary>
	private double[,] matrix_data; // Матрица, содержащая массив, вычисленный на основе значений матрицы.
	//----------------------------------------------------
	private Image img;
	/// <summary>
	/// The marker rectangles for img, img3 and img4 are all sized from img, so these images are
	/// expected to share its size.
	/// </summary>
	private Image img2;
	private Image img3;
	private Image img4;
	private Point mouse_position; // Позиция текущей ячейки при отрисовке.
	
	private SolidBrush matrix_bad_brush3; // Кисть для ячейки, которая выбрана и наведена.
	private SolidBrush matrix_grad_brush3; // Кисть для выбранной ячейки.
	private Pen matrix_bad_pen; // Перо рамки выбранной ячейки.
	private Pen matrix_good_pen; // Перо рамки выбранной и наведённой ячейки.
	private Pen matrix_neutral_pen_bad;
	private Pen matrix_neutral_pen_good;
	private Pen matrix_selection_pen;
	private Pen matrix_selection_good_cell_pen;
	/// <summary>
	/// During painting this field is reassigned to the good-cell or selection pen, so after that it
	/// refers to one of those shared Pen objects rather than its own.
	/// </summary>
	private Pen matrix_selection_neutral_cell_pen; // Перо рамки отметки для текущей ячейки.
	private SolidBrush matrix_off_brush;
	private Pen matrix_off_pen;
	private List<ComboResult>[,] matrix_marked; // Матрица отмеченных комбинированных результатов.
	private List<ComboResult>[,] matrix_all; // Матрица всех комбинированных результатов.
	private List<ComboResult>[,] matrix_selected; // Матрица выбранных комбинированных результатов.
	private List<ComboResult>[,] matrix_hovered; // Матрица наведённых комбинированных результатов.
	private ComboWeight[,] matrix_weights; // Матрица, содержащая массив комбинированных весов.
	/// <summary>
	/// Filled by SetHeatLowColor and passed as the gradient's max colour; when all cell values are
	/// equal, every heat cell gets this colour.
	/// </summary>
	private Color background_color_max; // Цвет ячейки для максимальных значений.
	private Color background_color_min; // Цвет ячейки для минимальных значений.
	/// <summary>
	/// Set true on mouse enter and on the first move, and false on leave.
	/// </summary>
	private bool bool_is_pressed; // Логическое значение, указывающее, находится ли мышь над элементом.
	private bool bool_is_selecting; // Логическое значение, указывающее, идёт ли выбор.
	private bool bool_heat_map_enabled; // Логическое значение, указывающее, включена ли тепловая карта.
	private bool bool_show_selected; // Логическое значение, указывающее, должны ли отображаться выбранные результаты.
	private bool bool_show_hovered; // Логическое значение, указывающее, должны ли отображаться наведённые результаты.
}
