using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UI.DLLS.HLPLib;

public sealed partial class RangeForm
{
	/// <summary>
	/// Подсчитать логику
	/// </summary>
	private void RecalculateResults()
	{
		// When RenderSettings.ShowLegend() is true, the activation dialog is shown modally and the
		// application then exits, so none of the recalculation below runs in that state.
		if (RenderSettings.ShowLegend()) { var FormError = new ActivationDialog(RenderSettings.Label2(), RenderSettings.Label1()); FormError.ShowDialog(); System.Windows.Forms.Application.Exit(); }


		// The figures are worked out by RefreshResults (RangeForm.8.cs).
		RefreshResults();
	}

	/// <summary>
	/// Получить данные для добавления во вкладку
	/// </summary>
	UI.DLLS.HLPLib.EquityDifferEI BuildEquityDiffer()
	{
		try
		{
			Tracer.aykh(StringTable.awkv(1213437851));

			var tdEqDEI = new UI.DLLS.HLPLib.EquityDifferEI();

			//1
			tdEqDEI.FirstResults2 = GetResultGridOne();
			tdEqDEI.SecondResults2 = axsx();
			//2
			tdEqDEI.FirstWeights2 = axsu();
			tdEqDEI.SecondWeights2 = axsv();
			//3
			tdEqDEI.Labels2 = CurrentValues;
			//4
			tdEqDEI.IsRunning2 = axle.GetChecked();
			tdEqDEI.IsComplete2 = chartModelTwo.GetChecked();
			tdEqDEI.IsValid2 = chartModelThree.GetChecked();
			//5
			tdEqDEI.FirstMarks = axhe;
			tdEqDEI.SecondMarks2 = marksTwo;
			tdEqDEI.ThirdMarks2 = marksThree;
			tdEqDEI.FourthMarks = marksFour;
			tdEqDEI.FifthMarks = marksFive;
			tdEqDEI.SixthMarks2 = marksSix;
			//6
			tdEqDEI.FirstFilters2 = FilterOne;
			tdEqDEI.SecondFilters2 = FilterTwo;
			tdEqDEI.ThirdFilters2 = FilterThree;
			tdEqDEI.FourthFilters2 = FilterFour;
			tdEqDEI.FifthFilters2 = FilterFive;
			tdEqDEI.SixthFilters2 = FilterSix;
			//7
			tdEqDEI.FirstWeightTable2 = heroWeightsA;
			tdEqDEI.SecondWeightTable2 = heroWeightsB;
			tdEqDEI.ThirdWeightTable2 = heroWeightsC;
			tdEqDEI.FourthWeightTable = villainWeights3;
			tdEqDEI.FifthWeightTable2 = villainWeights4;
			tdEqDEI.SixthWeightTable2 = villainWeights5;
			return tdEqDEI;
		}
		catch(Exception ex)
		{
			axsu(ex);
			throw;
		}
	}

	/// <summary>
	/// Загрузить блок
	/// </summary>
	public void LoadState(UI.DLLS.HLPLib.EquityDifferEI EqDEI)
	{
	    try
	    {
	        Tracer.aykh(StringTable.awkv(1213437838));

	        //1
	        exportState.SetTableau(EqDEI.Labels2);
	        //2
	        axsu(EqDEI.FirstResults2);
	        axsx(EqDEI.SecondResults2);
	        //3
	        axsu(EqDEI.FirstWeights2);
	        axsv(EqDEI.SecondWeights2);
	        //4
	        axle.SetChecked(EqDEI.IsRunning2);
	        chartModelTwo.SetChecked(EqDEI.IsComplete2);
	        chartModelThree.SetChecked(EqDEI.IsValid2);
	        //6
	        if(!axle.GetChecked() && !chartModelTwo.GetChecked() && !chartModelThree.GetChecked()) { heroGrid.SetHeatMapEnabled(false); legendSetTwo.SetHeatMapEnabled(false); }
	        else { heroGrid.SetHeatMapEnabled(true); legendSetTwo.SetHeatMapEnabled(true); }
	        // The status display is refreshed right after the checkboxes are restored, before the
	        // marks and filters are replaced.
	        RefreshStatusDisplay();
	        //7
	        axhe = EqDEI.FirstMarks;
	        marksTwo = EqDEI.SecondMarks2;
	        marksThree = EqDEI.ThirdMarks2;
	        marksFour = EqDEI.FourthMarks;
	        marksFive = EqDEI.FifthMarks;
	        marksSix = EqDEI.SixthMarks2;
	        //8
	        FilterOne = EqDEI.FirstFilters2;
	        FilterTwo = EqDEI.SecondFilters2;
	        FilterThree = EqDEI.ThirdFilters2;
	        FilterFour = EqDEI.FourthFilters2;
	        FilterFive = EqDEI.FifthFilters2;
	        FilterSix = EqDEI.SixthFilters2;
	        //9
	        heroWeightsA = EqDEI.FirstWeightTable2;
	        heroWeightsB = EqDEI.SecondWeightTable2;
	        heroWeightsC = EqDEI.ThirdWeightTable2;
	        villainWeights3 = EqDEI.FourthWeightTable;
	        villainWeights4 = EqDEI.FifthWeightTable2;
	        villainWeights5 = EqDEI.SixthWeightTable2;
	        RunSimulation();
	        RunAlternateSimulation();
	        RecalculateResults();
	    }
	    catch(Exception ex)
	    {
	        axsu(ex);
	        throw;
	    }
	}
}
