/*
 * Computes hand-versus-range percentages for a board of cards and sends them to the form's charts,
 * grids and summary panels. RefreshResults is the entry point. It rebuilds the base grids from
 * stored grids and weights, narrows them street by street with FilterCombos for boards of three,
 * four or five entries, and writes each street's figures to chartModelOne, chartModelTwo and
 * chartModelThree. When flagOne or flagThree is set, it then splits one displayed grid against the
 * placed tiles through SplitResultsByRange and ComputeShares, and fills the matching summary panel
 * and labels. BuildComboGrid computes per-card shares over the 4x13 keyword table, and
 * PlotComboPoints draws a MixedValue grid as a descending curve on chartOne. Every method logs
 * through Tracer on entry and passes exceptions to HandleException before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

public sealed partial class RangeForm : Form
{
    /// <summary>
    /// Calcula, para cada carta de la tabla 4x13 que no esté ya en uso, el porcentaje de la mezcla al añadirla al arrastre.
    /// Las cartas ya en uso quedan marcadas.
    /// </summary>
    /// <param name="mezcla">Mezcla actual.</param>
    /// <param name="arrastre">Arrastre de cartas previamente conocidas.</param>
    /// <param name="resultados">Lista de valores de las mezclas para cada posible par de cartas.</param>
    /// <returns>Matriz que contiene en cada posición la carta, su porcentaje y si ya estaba en uso.</returns>
    private MixedValue[,] BuildComboGrid(string mezcla, List<string> arrastre, List<ComboResult>[,] resultados)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213436082));
            // Holds one entry per keyword-table cell, indexed the same [i, j] way, so every cell
            // ends up with a MixedValue whether or not its card is in use.
            MixedValue[,] resultadoFinal = new MixedValue[4, 13];

            // Our cards go through ParseHand and ToCardNames, which puts them in the same
            // List<string> form that is compared against keyword-table strings below.
            List<string> cartasConocidasNuestras = RankProbabilityEstimator.ToCardNames(RankProbabilityEstimator.ParseHand(mezcla)).ToList();
            List<string> preBaldosasTrunfoFijado = new List<string>();
            List<string> baldosasTrunfoFijado = new List<string>();
            // Passed to ComputeShares as its count of cards still to come. With three arrastre
            // cards it is 1, and with four it is 0.
            int cartasIguales = 4 - arrastre.Count;

            // Any cell whose card is already in the arrastre or among our cards is only flagged,
            // with no share computed.
            preBaldosasTrunfoFijado.AddRange(arrastre);
            preBaldosasTrunfoFijado.AddRange(cartasConocidasNuestras);

            List<string> mezclaTrufoFijado = new List<string>();

            double[] aux = new double[3];

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 13; j++)
                {
                    // Each free cell is tried as one added card, and its share is computed as if
                    // that card had come out.
                    if (!preBaldosasTrunfoFijado.Contains(KeywordLookup.GetKeywordTable()[i, j]))
                    {
                        // The work lists are cleared and refilled on each pass, so no card from an
                        // earlier cell carries into the next one.
                        baldosasTrunfoFijado.Clear();
                        baldosasTrunfoFijado.AddRange(arrastre);
                        baldosasTrunfoFijado.Add(KeywordLookup.GetKeywordTable()[i, j]);

                        // This list of board, our cards and the tried card is what FilterGrid
                        // receives together with resultados before the shares are computed.
                        mezclaTrufoFijado.Clear();
                        mezclaTrufoFijado.AddRange(baldosasTrunfoFijado);
                        mezclaTrufoFijado.AddRange(cartasConocidasNuestras);
                        mezclaTrufoFijado.Add(KeywordLookup.GetKeywordTable()[i, j]);

                        // ComputeShares returns index 0 for our points higher, index 1 for lower
                        // and index 2 for equal, each as a percent of the Payoff2 weight.
                        aux = ComputeShares(mezcla, baldosasTrunfoFijado, GridHelper.FilterGrid(mezclaTrufoFijado, resultados), cartasIguales);

                        resultadoFinal[i, j] = new MixedValue();
                        // The stored number is the higher share plus half the equal share. For
                        // example, 48 and 6 give 51.
                        resultadoFinal[i, j].SetNumber(aux[0] + aux[2] / 2d);
                        resultadoFinal[i, j].SetText(KeywordLookup.GetKeywordTable()[i, j]);
                        resultadoFinal[i, j].SetFlag(false);
                    }
                    else
                    {
                        // Used cells get no SetNumber call, only the card text and a true flag.
                        resultadoFinal[i, j] = new MixedValue();
                        resultadoFinal[i, j].SetText(KeywordLookup.GetKeywordTable()[i, j]);
                        resultadoFinal[i, j].SetFlag(true);
                    }
                }
            }

            return resultadoFinal;
        }
        catch (System.Exception ev)
        {
            HandleException(ev);
            // The error is logged through HandleException, and the bare throw keeps the original stack trace
            // for the caller.
            throw;
        }
    }

    /// <summary>
    /// Porcentaje de victorias (con los empates a la mitad) de la mezcla 1 frente a la mezcla 2 sobre todas las combinaciones de 5 cartas.
    /// </summary>
    /// <param name="mezclaV1">Mezcla 1.</param>
    /// <param name="mezclaV2">Mezcla 2.</param>
    /// <param name="mezclaV3">Cartas de base para la enumeración.</param>
    /// <returns>Porcentaje de victorias de la mezcla 1.</returns>
    private double ComputeWinRate(ulong mezclaV1, ulong mezclaV2, ulong mezclaV3)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213435987));
            // ganaV2 counts equal hands rather than wins of the second mix, and these count at
            // half weight in the result.
            long ganaV1 = 0;
            long ganaV2 = 0;
            long cantidad = 0;

            uint mano1 = 0;
            uint mano2 = 0;

            // Each ulong yielded is OR'ed onto both hands, and each hand is scored as seven cards,
            // so both sides are judged on the same shared cards.
            foreach (ulong carta in RankProbabilityEstimator.GetPermutation(mezclaV3, mezclaV1 | mezclaV2, 5))
            {
                //Vemos la mano de la carta
                mano1 = RankProbabilityEstimator.CalculatePoints(mezclaV1 | carta, 7);
                mano2 = RankProbabilityEstimator.CalculatePoints(mezclaV2 | carta, 7);

                // A higher CalculatePoints value is a win for the first mix. Equal values count as
                // a split, and a lower value adds only to cantidad.
                if (mano1 > mano2)
                {
                    ganaV1++;
                }
                else if (mano1 == mano2)
                {
                    ganaV2++;
                }

                cantidad++;
            }

            // Example: 600 wins and 100 splits out of 1000 give (600 + 50) / 1000 * 100 = 65. If
            // nothing is enumerated, cantidad is 0 and the double division gives NaN.
            return (ganaV1 + (ganaV2 / 2d)) / cantidad * 100;
        }
        catch (System.Exception ev)
        {
            HandleException(ev);
            throw;
        }
    }

    /// <summary>
    /// Calcular particiones de los valores de cada par de cartas en una mezcla.
    /// </summary>
    /// <param name="mezcla">Mezcla actual.</param>
    /// <param name="cartasArrastre">Arrastre de cartas previamente conocidas.</param>
    /// <param name="resultados">Lista de valores de las mezclas para cada posible par de cartas.</param>
    /// <returns>Porcentajes de victoria, derrota y empate, y las combinaciones de cada grupo.</returns>
    private Tuple<double[], List<ComboResult>[,], List<ComboResult>[,], List<ComboResult>[,]> SplitResultsByRange(string mezcla, List<string> cartasArrastre, List<ComboResult>[,] resultados)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213436020));
            // The arrastre strings are joined into one string and parsed into a single bitmask, so
            // the whole board is OR'ed onto each hand at once.
            ulong paloTrufo = RankProbabilityEstimator.ParseHand(string.Join(string.Empty, cartasArrastre));
            ulong cartasMesa = RankProbabilityEstimator.ParseHand(mezcla);

            // Each grid comes fresh from CreateEmptyGrid and receives Clone() results rather than
            // the entries of resultados themselves.
            List<ComboResult>[,] result_ganada = GridHelper.CreateEmptyGrid();
            List<ComboResult>[,] result_empate = GridHelper.CreateEmptyGrid();
            List<ComboResult>[,] result_perdida = GridHelper.CreateEmptyGrid();

            double resultFinalGanda = 0;
            double resultFinalEmpate = 0;
            double resultFinalPerdida = 0;
            double resultFinalTotal = 0;

            // The scoring card count is the arrastre entries that pass HasTextC plus the two cards
            // of a hand. With five such entries it is 7.
            int nCartasTrufo = cartasArrastre.Count(entry => HasTextC(entry)) + 2;

            // Mano_T scores mezcla on the board once, outside the loops, because it does not
            // depend on the combo.
            uint Mano_T = RankProbabilityEstimator.CalculatePoints(cartasMesa | paloTrufo, nCartasTrufo);

            uint Mano_C;

            for (int fila = 0; fila < 13; fila++)
            {
                for (int columna = 0; columna < 13; columna++)
                {
                    // Only entries passing IsFullyMatchedK are scored. The rest add nothing to any
                    // total or grid.
                    foreach (ComboResult resultado in resultados[fila, columna].Where(entry => IsFullyMatchedK(entry)))
                    {
                        Mano_C = RankProbabilityEstimator.CalculatePoints(resultado.Id | paloTrufo, nCartasTrufo);

                        // Each combo's Payoff2 goes to exactly one bucket and also to the total,
                        // so the three shares add up to 100 whenever the total is not zero.
                        if (Mano_T > Mano_C)
                        {
                            resultFinalGanda = resultFinalGanda + resultado.Payoff2;
                            result_ganada[fila, columna].Add(resultado.Clone());
                        }
                        else if (Mano_T < Mano_C)
                        {
                            // Combos scoring above mezcla go to result_empate and equal ones go to
                            // result_perdida. Item2, Item3 and Item4 therefore line up with aux
                            // indices 0, 1 and 2.
                            resultFinalPerdida = resultFinalPerdida + resultado.Payoff2;
                            result_empate[fila, columna].Add(resultado.Clone());
                        }
                        else
                        {
                            resultFinalEmpate = resultFinalEmpate + resultado.Payoff2;
                            result_perdida[fila, columna].Add(resultado.Clone());
                        }

                        resultFinalTotal = resultFinalTotal + resultado.Payoff2;
                    }
                }
            }

            double[] aux = new double[3];
            // Example: weights of 30 below mezcla, 15 above and 5 equal out of 50 give 60, 30 and
            // 10. With no scored combo, the total is 0 and every share is NaN.
            aux[0] = (resultFinalGanda / resultFinalTotal) * 100;
            aux[1] = (resultFinalPerdida / resultFinalTotal) * 100;
            aux[2] = (resultFinalEmpate / resultFinalTotal) * 100;

            // Item1 holds the shares, while Item2 to Item4 hold the cloned combos where mezcla
            // scores higher, lower and equal.
            return Tuple.Create(aux, result_ganada, result_empate, result_perdida);
        }
        catch (System.Exception ev)
        {
            HandleException(ev);
            throw;
        }
    }

    /// <summary>
    /// Cálculo de los porcentajes de victoria, derrota y empate de la mezcla frente a cada combinación, completando el arrastre de cartas conocido.
    /// </summary>
    /// <param name="mezcla">Mezcla actual.</param>
    /// <param name="cartasArrastre">Arrastre de cartas previamente conocidas.</param>
    /// <param name="resultados">Lista de valores de las mezclas para cada posible par de cartas.</param>
    /// <param name="nGanadas">Número de cartas que faltan por salir.</param>
    /// <returns>Porcentajes de victoria, derrota y empate.</returns>
    private double[] ComputeShares(string mezcla, List<string> cartasArrastre, List<ComboResult>[,] resultados, int nGanadas)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213436014));
            ulong paloTrufo = RankProbabilityEstimator.ParseHand(string.Join(string.Empty, cartasArrastre));
            ulong cartasMesa = RankProbabilityEstimator.ParseHand(mezcla);

            double cantGanadas = 0;
            double cantEmpate = 0;
            double cantPerdidas = 0;
            double total = 0;

            // nGanadas is added to the board entries passing HasTextD. RefreshResults passes 2
            // with three board entries and 1 with four, which makes 5 when every entry passes.
            int nCartasTrufo = cartasArrastre.Count(entry => HasTextD(entry)) + nGanadas;

            uint paloSnuevo = 0;
            uint paloSviejo = 0;

            for (int fila = 0; fila < 13; fila++)
            {
                for (int columna = 0; columna < 13; columna++)
                {
                    // Entries failing IsFullyMatchedL are skipped entirely.
                    foreach (ComboResult resultado in resultados[fila, columna].Where(entry => IsFullyMatchedL(entry)))
                    {
                        // Each yielded bitmask is OR'ed onto both mezcla and the combo, and both
                        // are scored at nCartasTrufo + 2 cards: the board size plus two hole
                        // cards.
                        foreach (ulong cartaQueM in RankProbabilityEstimator.GetPermutation(paloTrufo, cartasMesa | resultado.Id, nCartasTrufo))
                        {
                            paloSnuevo = RankProbabilityEstimator.CalculatePoints(cartasMesa | cartaQueM, nCartasTrufo + 2);
                            paloSviejo = RankProbabilityEstimator.CalculatePoints(resultado.Id | cartaQueM, nCartasTrufo + 2);

                            if (paloSnuevo > paloSviejo)
                            {
                                // Payoff2 is added once per completion, so the result is a
                                // weighted average over both combos and completions.
                                cantGanadas = cantGanadas + resultado.Payoff2;
                            }
                            else if (paloSnuevo == paloSviejo)
                            {
                                // An equal score goes to cantPerdidas and a lower one to
                                // cantEmpate. The array below therefore holds lower at index 1 and
                                // equal at index 2.
                                cantPerdidas = cantPerdidas + resultado.Payoff2;
                            }
                            else
                            {
                                cantEmpate = cantEmpate + resultado.Payoff2;
                            }

                            total = total + resultado.Payoff2;
                        }
                    }
                }
            }

            double[] aux = new double[3];
            // Example: weights of 500 higher, 400 lower and 100 equal out of 1000 give 50, 40 and
            // 10. A zero total gives NaN in every slot.
            aux[0] = Convert.ToDouble(cantGanadas) / Convert.ToDouble(total) * 100;
            aux[1] = Convert.ToDouble(cantEmpate) / Convert.ToDouble(total) * 100;
            aux[2] = Convert.ToDouble(cantPerdidas) / Convert.ToDouble(total) * 100;

            return aux;
        }
        catch (System.Exception ev)
        {
            HandleException(ev);
            throw;
        }
    }

    /// <summary>
    /// Establece el texto de la leyenda de la serie y el título del gráfico.
    /// </summary>
    /// <param name="serie">Serie.</param>
    /// <param name="titulo">Título.</param>
    private void SetChartLabels(string serie, string titulo)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213435914));
            // Only the first series and the first title of chartOne are changed. Both must already
            // exist, or the indexers throw.
            chartOne.Series[0].LegendText = serie;
            chartOne.Titles[0].Text = titulo;
        }
        catch (System.Exception ev)
        {
            HandleException(ev);
            throw;
        }
    }

    private void PlotComboPoints(MixedValue[,] resultado)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213435942));
            // OfType flattens the 2D array row by row and drops null cells. Entries passing
            // IsValueEmpty are kept and sorted from the highest GetValueAmount down.
            var ordenadosFiltrados = resultado.OfType<MixedValue>().ToList().Where(entry => IsValueEmpty(entry)).OrderByDescending(entry => GetValueAmount(entry)).ToList();

            // Old points are cleared first, so each call draws only the current set.
            chartOne.Series[0].Points.Clear();

            double x = 0;
            // Points are spaced evenly on X. With 4 entries, inc is 25.25, which gives 0, 25.25,
            // 50.5 and 75.75 before the last one is moved to 100.
            double inc = 101.000 / ordenadosFiltrados.Count;
            foreach (var carta in ordenadosFiltrados)
            {
                // Y is the rounded percent, while the tooltip keeps two decimals. For example,
                // 7.456 plots at 7 and shows 07.46%.
                chartOne.Series[0].Points.AddXY(x, Math.Round(carta.GetNumber()));
                chartOne.Series[0].Points.Last().ToolTip = carta.GetNumber().ToString("#00.00") + "%";
                chartOne.Series[0].Points.Last().LegendText = carta.GetText();
                chartOne.Series[0].Points.Last().MarkerBorderColor = Color.Red;
                chartOne.Series[0].Points.Last().MarkerColor = Color.Red;
                // Every point's marker is hidden here, and only the first is given a size again
                // after the loop.
                chartOne.Series[0].Points.Last().MarkerSize = 0;
                x = x + inc;
            }

            // Pinning the last X to 100 makes the curve span the full axis whatever the count.
            // With an empty list, Last() throws, and that exception goes through HandleException
            // and is rethrown.
            chartOne.Series[0].Points.Last().XValue = 100;
            // After the descending sort, the first point holds the highest value, so it is the
            // only one with a visible marker.
            chartOne.Series[0].Points.First().MarkerSize = 8;
        }
        catch (System.Exception ev)
        {
            HandleException(ev);
            throw;
        }
    }

    private void RefreshResults()
    {
        try
        {
            Tracer.Write(StringTable.Get(1213437890));
            double[] resultadoAux1;
            double[] resultadoAux2;

            List<ComboResult>[,] gan1;
            List<ComboResult>[,] gan2;

            string nMezcla;

            Tuple<double[], List<ComboResult>[,], List<ComboResult>[,], List<ComboResult>[,]> AUX;
            double[] AUXX;

            // Fewer than three board entries skip all street work and go to the else branch, which
            // shows the unfiltered grids One and Four.
            if (CurrentValues.Count > 2)
            {
                //Obtenemos la matriz inicial
                SetResultGridTwo(GridHelper.Combine(GridHelper.CopyGrid(GetResultGridOne(), true), GetWeightGridOne()));
                // Grids Two and Five are rebuilt on every call from copies of One and Four
                // combined with their weights, so filters written back in an earlier call do not
                // pile up.
                SetResultGridFive(GridHelper.Combine(GridHelper.CopyGrid(GetResultGridFour(), true), GetWeightGridTwo()));

                resultadoAux1 = new double[3];
                resultadoAux2 = new double[3];

                // Board size picks the street. 3 fills the first panel (chartModelOne), 4 also fills
                // chartModelTwo, and 5 also fills chartModelThree.
                if (CurrentValues.Count == 3)
                {
                    //Creamos la matriz de resultados
                    firstFilteredCache.Clear();
                    // The filtered caches are cleared here and refilled further down only when the
                    // current street's panel is checked. Otherwise ShowMatchup and ApplyResults
                    // receive them empty.
                    primaryTablesD.Clear();

                    // The board is cached against both base grids before FilterCombos narrows each
                    // grid with the first street's marks, filter and weights.
                    firstCombosCache = BuildComboCache(CurrentValues, GetResultGridTwo());
                    primaryBoardB = BuildComboCache(CurrentValues, GetResultGridFive());
                    SetResultGridThree(FilterCombos(GetResultGridTwo(), firstCombosCache, marksOne, FilterOne, heroWeightsA));
                    SetResultGridSix(FilterCombos(GetResultGridFive(), primaryBoardB, marksFour, FilterFour, villainWeights3));

                    // The ComputeStats result is read at index 2 for the panel value and at index
                    // 4 for the level.
                    resultadoAux1 = GridHelper.ComputeStats(GetResultGridThree());
                    resultadoAux2 = GridHelper.ComputeStats(GetResultGridSix());

                    chartModelOne.SetFirstValue(resultadoAux1[2]);
                    chartModelOne.SetSecondValue(resultadoAux2[2]);
                    chartModelOne.SetFirstLevel(resultadoAux1[4]);
                    chartModelOne.SetSecondLevel(resultadoAux2[4]);
                }

                if (CurrentValues.Count == 4)
                {
                    firstFilteredCache.Clear();
                    primaryTablesD.Clear();
                    // On a four-entry board, the first street is replayed from the first three
                    // entries only, so chartModelOne reflects those three cards.
                    firstCombosCache = BuildComboCache(CurrentValues.Take(3).ToList(), GetResultGridTwo());
                    primaryBoardB = BuildComboCache(CurrentValues.Take(3).ToList(), GetResultGridFive());

                    // When the earlier panel's GetChecked() is true, the narrowed grid is written back
                    // as the base, so later streets build on it. Otherwise the result stays local
                    // and the base is unchanged.
                    if (chartModelOne.GetChecked())
                    {
                        SetResultGridTwo(FilterCombos(GetResultGridTwo(), firstCombosCache, marksOne, FilterOne, heroWeightsA));
                        SetResultGridFive(FilterCombos(GetResultGridFive(), primaryBoardB, marksFour, FilterFour, villainWeights3));
                        resultadoAux1 = GridHelper.ComputeStats(GetResultGridTwo());
                        resultadoAux2 = GridHelper.ComputeStats(GetResultGridFive());
                    }
                    else
                    {
                        gan1 = FilterCombos(GetResultGridTwo(), firstCombosCache, marksOne, FilterOne, heroWeightsA);
                        gan2 = FilterCombos(GetResultGridFive(), primaryBoardB, marksFour, FilterFour, villainWeights3);
                        resultadoAux1 = GridHelper.ComputeStats(gan1);
                        resultadoAux2 = GridHelper.ComputeStats(gan2);
                    }

                    chartModelOne.SetFirstValue(resultadoAux1[2]);
                    chartModelOne.SetSecondValue(resultadoAux2[2]);
                    chartModelOne.SetFirstLevel(resultadoAux1[4]);
                    chartModelOne.SetSecondLevel(resultadoAux2[4]);

                    // The caches are rebuilt on all four entries from the grids as they now stand,
                    // so a first-street filter that was written back carries into the second.
                    firstCombosCache = BuildComboCache(CurrentValues, GetResultGridTwo());
                    primaryBoardB = BuildComboCache(CurrentValues, GetResultGridFive());
                    SetResultGridThree(FilterCombos(GetResultGridTwo(), firstCombosCache, marksTwo, FilterTwo, heroWeightsB));
                    SetResultGridSix(FilterCombos(GetResultGridFive(), primaryBoardB, marksFive, FilterFive, villainWeights4));
                    resultadoAux1 = GridHelper.ComputeStats(GetResultGridThree());
                    resultadoAux2 = GridHelper.ComputeStats(GetResultGridSix());

                    chartModelTwo.SetFirstValue(resultadoAux1[2]);
                    chartModelTwo.SetSecondValue(resultadoAux2[2]);
                    if (chartModelOne.GetChecked())
                    {
                        // The level here is the second-street value over the first, so 30 over 40
                        // gives 0.75.
                        chartModelTwo.SetFirstLevel(chartModelTwo.GetFirstValue() / chartModelOne.GetFirstValue());
                        chartModelTwo.SetSecondLevel(chartModelTwo.GetSecondValue() / chartModelOne.GetSecondValue());
                    }
                    else
                    {
                        chartModelTwo.SetFirstLevel(resultadoAux1[4]);
                        chartModelTwo.SetSecondLevel(resultadoAux2[4]);
                    }

                }
                if (CurrentValues.Count == 5)
                {
                    firstFilteredCache.Clear();
                    primaryTablesD.Clear();
                    // On a five-entry board, the first and second streets are replayed from the
                    // first three and four entries, and each is written back only when its panel
                    // is checked.
                    firstCombosCache = BuildComboCache(CurrentValues.Take(3).ToList(), GetResultGridTwo());
                    primaryBoardB = BuildComboCache(CurrentValues.Take(3).ToList(), GetResultGridFive());
                    if (chartModelOne.GetChecked())
                    {
                        SetResultGridTwo(FilterCombos(GetResultGridTwo(), firstCombosCache, marksOne, FilterOne, heroWeightsA));
                        SetResultGridFive(FilterCombos(GetResultGridFive(), primaryBoardB, marksFour, FilterFour, villainWeights3));
                        resultadoAux1 = GridHelper.ComputeStats(GetResultGridTwo());
                        resultadoAux2 = GridHelper.ComputeStats(GetResultGridFive());
                        chartModelOne.SetFirstValue(resultadoAux1[2]);
                        chartModelOne.SetSecondValue(resultadoAux2[2]);

                        chartModelOne.SetFirstLevel(resultadoAux1[4]);
                        chartModelOne.SetSecondLevel(resultadoAux2[4]);
                    }
                    else
                    {
                        gan1 = FilterCombos(GetResultGridTwo(), firstCombosCache, marksOne, FilterOne, heroWeightsA);
                        gan2 = FilterCombos(GetResultGridFive(), primaryBoardB, marksFour, FilterFour, villainWeights3);

                        resultadoAux1 = GridHelper.ComputeStats(gan1);
                        resultadoAux2 = GridHelper.ComputeStats(gan2);
                        chartModelOne.SetFirstValue(resultadoAux1[2]);
                        chartModelOne.SetSecondValue(resultadoAux2[2]);

                        chartModelOne.SetFirstLevel(resultadoAux1[4]);
                        chartModelOne.SetSecondLevel(resultadoAux2[4]);
                    }

                    // These caches use four entries against grids that may already carry the
                    // first-street filter.
                    firstCombosCache = BuildComboCache(CurrentValues.Take(4).ToList(), GetResultGridTwo());
                    primaryBoardB = BuildComboCache(CurrentValues.Take(4).ToList(), GetResultGridFive());
                    if (chartModelTwo.GetChecked())
                    {
                        SetResultGridTwo(FilterCombos(GetResultGridTwo(), firstCombosCache, marksTwo, FilterTwo, heroWeightsB));
                        SetResultGridFive(FilterCombos(GetResultGridFive(), primaryBoardB, marksFive, FilterFive, villainWeights4));
                        resultadoAux1 = GridHelper.ComputeStats(GetResultGridTwo());
                        resultadoAux2 = GridHelper.ComputeStats(GetResultGridFive());
                        chartModelTwo.SetFirstValue(resultadoAux1[2]);
                        chartModelTwo.SetSecondValue(resultadoAux2[2]);
                        if (chartModelOne.GetChecked())
                        {
                            chartModelTwo.SetFirstLevel(chartModelTwo.GetFirstValue() / chartModelOne.GetFirstValue());
                            chartModelTwo.SetSecondLevel(chartModelTwo.GetSecondValue() / chartModelOne.GetSecondValue());
                        }
                        else
                        {
                            chartModelTwo.SetFirstLevel(resultadoAux1[4]);
                            chartModelTwo.SetSecondLevel(resultadoAux2[4]);
                        }
                    }
                    else
                    {
                        gan1 = FilterCombos(GetResultGridTwo(), firstCombosCache, marksTwo, FilterTwo, heroWeightsB);
                        gan2 = FilterCombos(GetResultGridFive(), primaryBoardB, marksFive, FilterFive, villainWeights4);

                        resultadoAux1 = GridHelper.ComputeStats(gan1);
                        resultadoAux2 = GridHelper.ComputeStats(gan2);
                        chartModelTwo.SetFirstValue(resultadoAux1[2]);
                        chartModelTwo.SetSecondValue(resultadoAux2[2]);
                        if (chartModelOne.GetChecked())
                        {
                            chartModelTwo.SetFirstLevel(chartModelTwo.GetFirstValue() / chartModelOne.GetFirstValue());
                            chartModelTwo.SetSecondLevel(chartModelTwo.GetSecondValue() / chartModelOne.GetSecondValue());
                        }
                        else
                        {
                            chartModelTwo.SetFirstLevel(resultadoAux1[4]);
                            chartModelTwo.SetSecondLevel(resultadoAux2[4]);
                        }
                    }

                    //Creamos la matriz de resultados
                    firstCombosCache = BuildComboCache(CurrentValues, GetResultGridTwo());
                    // The last step always writes grids Three and Six, which the display below
                    // uses when chartModelThree is checked.
                    primaryBoardB = BuildComboCache(CurrentValues, GetResultGridFive());
                    SetResultGridThree(FilterCombos(GetResultGridTwo(), firstCombosCache, marksThree, FilterThree, heroWeightsC));
                    SetResultGridSix(FilterCombos(GetResultGridFive(), primaryBoardB, marksSix, FilterSix, villainWeights5));
                    resultadoAux1 = GridHelper.ComputeStats(GetResultGridThree());
                    resultadoAux2 = GridHelper.ComputeStats(GetResultGridSix());
                    chartModelThree.SetFirstValue(resultadoAux1[2]);
                    chartModelThree.SetSecondValue(resultadoAux2[2]);

                    // The river ratio uses the nearest earlier street whose GetChecked() is true. It
                    // falls back to raw figures when neither is.
                    if (chartModelTwo.GetChecked())
                    {
                        chartModelThree.SetFirstLevel(chartModelThree.GetFirstValue() / chartModelTwo.GetFirstValue());
                        chartModelThree.SetSecondLevel(chartModelThree.GetSecondValue() / chartModelTwo.GetSecondValue());
                    }
                    else
                    {
                        if (chartModelOne.GetChecked())
                        {
                            chartModelThree.SetFirstLevel(chartModelThree.GetFirstValue() / chartModelOne.GetFirstValue());
                            chartModelThree.SetSecondLevel(chartModelThree.GetSecondValue() / chartModelOne.GetSecondValue());
                        }
                        else
                        {
                            chartModelThree.SetFirstLevel(resultadoAux1[4]);
                            chartModelThree.SetSecondLevel(resultadoAux2[4]);
                        }
                    }
                }

                // && binds before ||. The filtered grids are shown only when the current street's
                // panel has GetChecked() true. Otherwise the base grids are shown.
                if (CurrentValues.Count == 3 && chartModelOne.GetChecked() || CurrentValues.Count == 4 && chartModelTwo.GetChecked() || CurrentValues.Count == 5 && chartModelThree.GetChecked())
                {
                    // This is the only place the filtered caches are filled, just before the
                    // display helpers receive them.
                    firstFilteredCache = BuildComboCache(CurrentValues, GetResultGridThree());
                    primaryTablesD = BuildComboCache(CurrentValues, GetResultGridSix());
                    heroGrid.SetAllResults(GridHelper.CopyGrid(GetResultGridThree(), true));
                    legendSetTwo.SetAllResults(GridHelper.CopyGrid(GetResultGridSix(), true));
                }
                else
                {
                    heroGrid.SetAllResults(GridHelper.CopyGrid(GetResultGridTwo(), true));
                    legendSetTwo.SetAllResults(GridHelper.CopyGrid(GetResultGridFive(), true));
                }

                // Each board size pairs its own marks sets with the caches for ShowMatchup and
                // ApplyResults.
                if (CurrentValues.Count == 3)
                {
                    ShowMatchup(marksOne, firstCombosCache, firstFilteredCache);
                    ApplyResults(marksFour, primaryBoardB, primaryTablesD);
                }
                else if (CurrentValues.Count == 4)
                {
                    ShowMatchup(marksTwo, firstCombosCache, firstFilteredCache);
                    ApplyResults(marksFive, primaryBoardB, primaryTablesD);
                }
                else if (CurrentValues.Count == 5)
                {
                    ShowMatchup(marksThree, firstCombosCache, firstFilteredCache);
                    ApplyResults(marksSix, primaryBoardB, primaryTablesD);
                }

                LayoutBars();

                // Only one summary is filled per call, and flagOne takes precedence when both
                // flags are set.
                if (flagOne)
                {
                    // The left summary measures the left placed tiles against the grid held by
                    // legendSetTwo.
                    var aux = legendSetTwo.GetAllResults();
                    nMezcla = string.Join(string.Empty, leftSummary.GetPlacedTileNames());
                    AUXX = new double[3];

                    // The summary is blanked and the labels show a waiting state when fewer than
                    // three entries pass HasTextE, fewer than two tiles are placed, or the grid
                    // has no live combo.
                    if (CurrentValues.Count(entry => HasTextE(entry)) < 3 || leftSummary.GetPlacedTileNames().Count < 2 || GridHelper.HasNoLiveCombo(aux))
                    {
                        leftSummary.SetTotalValue("");
                        leftSummary.SetCountValue("");
                        leftSummary.SetFirstRowValues("");
                        leftSummary.SetSecondRowValues("");
                        leftSummary.SetThirdRowValues("");
                        leftSummary.SetFirstComboGrid(GridHelper.CreateEmptyGrid());
                        leftSummary.SetSecondComboGrid(GridHelper.CreateEmptyGrid());
                        leftSummary.SetThirdComboGrid(GridHelper.CreateEmptyGrid());

                        leftSummary.SetMiddleValue("");
                        leftSummary.SetLowerValue("");
                        leftSummary.SetBottomValue("");

                        labelEightyThree.Text = "Calculando...";
                        labelEightyFour.Text = "Calculando...";
                        labelEightyThree.ForeColor = Color.Gray;
                        labelEightyFour.ForeColor = Color.Gray;
                    }
                    else
                    {
                        // SplitResultsByRange scores the current board only. Its shares fill the
                        // row values, and its three grids fill the combo grids.
                        AUX = SplitResultsByRange(nMezcla, CurrentValues, aux);
                        AUXX = AUX.Item1;

                        // The format "#00.00" pads to two integer digits, so 7.5 shows as 07.50,
                        // while "#0.00" below gives 7.50.
                        leftSummary.SetFirstRowValues(AUXX[0].ToString("#00.00"));
                        leftSummary.SetSecondRowValues(AUXX[1].ToString("#00.00"));
                        leftSummary.SetThirdRowValues(AUXX[2].ToString("#00.00"));

                        leftSummary.SetFirstComboGrid(AUX.Item2);
                        leftSummary.SetSecondComboGrid(AUX.Item3);
                        leftSummary.SetThirdComboGrid(AUX.Item4);

                        // The final shares come from ComputeShares with 2 cards still to come on
                        // three entries and 1 on four. On five entries, the current-board split is
                        // already final.
                        if (CurrentValues.Count == 3)
                        {
                            AUXX = ComputeShares(nMezcla, CurrentValues, aux, 2);
                        }
                        else if (CurrentValues.Count == 4)
                        {
                            AUXX = ComputeShares(nMezcla, CurrentValues, aux, 1);
                        }
                        else if (CurrentValues.Count == 5)
                        {
                            AUXX = AUX.Item1;
                        }

                        // Total is index 0 plus half of index 2, and count is index 1 plus half of
                        // index 2. For example, 55, 35 and 10 give 60.00 and 40.00, which add up
                        // to 100.
                        leftSummary.SetTotalValue(((AUXX[0] + (AUXX[2] / 2))).ToString("#0.00"));
                        leftSummary.SetCountValue(((AUXX[1] + (AUXX[2] / 2))).ToString("#0.00"));

                        leftSummary.SetMiddleValue(AUXX[0].ToString("#00.00"));
                        leftSummary.SetLowerValue(AUXX[1].ToString("#00.00"));
                        leftSummary.SetBottomValue(AUXX[2].ToString("#00.00"));

                        labelEightyThree.Text = "GANO: " + ((AUXX[0] + (AUXX[2] / 2))).ToString("#0.00") + "%";
                        labelEightyFour.Text = "GANO: " + ((AUXX[1] + (AUXX[2] / 2))).ToString("#0.00") + "%";

                        // The higher of indices 0 and 1 is coloured green. An exact tie falls to
                        // the else branch and colours labelEightyFour green.
                        if (AUXX[0] > AUXX[1])
                        {
                            labelEightyThree.ForeColor = Color.Green;
                            labelEightyFour.ForeColor = Color.IndianRed;
                        }
                        else
                        {
                            labelEightyThree.ForeColor = Color.IndianRed;
                            labelEightyFour.ForeColor = Color.Green;
                        }
                    }
                    leftSummary.Refresh();
                }
                else if (flagThree)
                {
                    // The right summary measures its placed tiles against heroGrid's results,
                    // mirroring the left branch.
                    var aux = heroGrid.GetAllResults();
                    nMezcla = string.Join(string.Empty, rightSummary.GetPlacedTileNames());
                    AUXX = new double[3];

                    if (CurrentValues.Count(entry => HasTextF(entry)) < 3 || rightSummary.GetPlacedTileNames().Count < 2 || GridHelper.HasNoLiveCombo(aux))
                    {
                        rightSummary.SetTotalValue("");
                        rightSummary.SetCountValue("");
                        rightSummary.SetFirstRowValues("");
                        rightSummary.SetSecondRowValues("");
                        rightSummary.SetThirdRowValues("");
                        rightSummary.SetFirstComboGrid(GridHelper.CreateEmptyGrid());
                        rightSummary.SetSecondComboGrid(GridHelper.CreateEmptyGrid());
                        rightSummary.SetThirdComboGrid(GridHelper.CreateEmptyGrid());

                        rightSummary.SetMiddleValue("");
                        rightSummary.SetLowerValue("");
                        rightSummary.SetBottomValue("");

                        labelEightyThree.Text = "Calculando...";
                        labelEightyFour.Text = "Calculando...";
                        labelEightyThree.ForeColor = Color.Gray;
                        labelEightyFour.ForeColor = Color.Gray;
                    }
                    else
                    {
                        AUX = SplitResultsByRange(nMezcla, CurrentValues, aux);
                        AUXX = AUX.Item1;

                        rightSummary.SetFirstRowValues(AUXX[0].ToString("#00.00"));
                        rightSummary.SetSecondRowValues(AUXX[1].ToString("#00.00"));
                        rightSummary.SetThirdRowValues(AUXX[2].ToString("#00.00"));

                        rightSummary.SetFirstComboGrid(AUX.Item2);
                        rightSummary.SetSecondComboGrid(AUX.Item3);
                        rightSummary.SetThirdComboGrid(AUX.Item4);

                        if (CurrentValues.Count == 3)
                        {
                            AUXX = ComputeShares(nMezcla, CurrentValues, aux, 2);
                        }
                        else if (CurrentValues.Count == 4)
                        {
                            AUXX = ComputeShares(nMezcla, CurrentValues, aux, 1);
                        }
                        else if (CurrentValues.Count == 5)
                        {
                            AUXX = AUX.Item1;
                        }

                        rightSummary.SetTotalValue((AUXX[0] + AUXX[2] / 2).ToString("#0.00"));
                        rightSummary.SetCountValue((AUXX[1] + AUXX[2] / 2).ToString("#0.00"));

                        rightSummary.SetMiddleValue(AUXX[0].ToString("#00.00"));
                        rightSummary.SetLowerValue(AUXX[1].ToString("#00.00"));
                        rightSummary.SetBottomValue(AUXX[2].ToString("#00.00"));

                        // In this branch the labels are mirrored: labelEightyThree shows index 1 and labelEightyFour
                        // shows index 0. The colours are mirrored to match.
                        labelEightyThree.Text = "GANO: " + ((AUXX[1] + (AUXX[2] / 2))).ToString("#0.00") + "%";
                        labelEightyFour.Text = "GANO: " + ((AUXX[0] + (AUXX[2] / 2))).ToString("#0.00") + "%";

                        // A tie again falls to the else branch, which here colours
                        // labelEightyThree green.
                        if (AUXX[0] > AUXX[1])
                        {
                            labelEightyThree.ForeColor = Color.IndianRed;
                            labelEightyFour.ForeColor = Color.Green;
                        }
                        else
                        {
                            labelEightyThree.ForeColor = Color.Green;
                            labelEightyFour.ForeColor = Color.IndianRed;
                        }
                    }
                    rightSummary.Refresh();
                }
            }
            else
            {
                // With fewer than three board entries, the bars and summaries are hidden and each
                // flagged summary is reset.
                HideBars();
                if (flagOne)
                {
                    leftSummary.ResetDisplay(false);
                }
                if (flagThree)
                {
                    rightSummary.ResetDisplay(false);
                }
                HideSummaries();
                // The initial grids One and Four are shown as copies, so the display never holds
                // the stored grids themselves.
                heroGrid.SetAllResults(GridHelper.CopyGrid(GetResultGridOne(), true));
                legendSetTwo.SetAllResults(GridHelper.CopyGrid(GetResultGridFour(), true));
            }

            // This runs on every path after the panels were set above, so these SetFirstLevel/SetSecondLevel values
            // become -1 before the repaint.
            if (flagOne)
            {
                chartModelOne.SetFirstLevel(-1);
                chartModelTwo.SetFirstLevel(-1);
                chartModelThree.SetFirstLevel(-1);
            }
            if (flagThree)
            {
                chartModelOne.SetSecondLevel(-1);
                chartModelTwo.SetSecondLevel(-1);
                chartModelThree.SetSecondLevel(-1);
            }
            heroGrid.Refresh();
            legendSetTwo.Refresh();
            barContainer.Refresh();
            chartModelOne.Refresh();
            chartModelTwo.Refresh();
            chartModelThree.Refresh();

            // StartLoading is skipped once when flagFifteen is set. The flag is cleared at the
            // end, so the next call loads again.
            if (!flagFifteen)
            {
                StartLoading();
            }
            // Both stat updates run on every path, after the repaint calls.
            UpdatePrimaryStats();
            UpdateSecondaryStats();
            flagFifteen = false;
        }
        catch (System.Exception ev)
        {
            HandleException(ev);
            throw;
        }
    }
}
