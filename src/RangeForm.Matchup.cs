using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Resources;
using UI.CustomControls;
using UI.DLLS.HLPLib;

public sealed partial class RangeForm : Form
{

    private void ShowMatchup(TableMarks filter, ComboCache f, ComboCache f1)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213436789));

            ComboBar01.CombosCountHeroFirst = f.GetCount01();
            ComboBar01.CombosCountHeroSecond = f1.GetCount01();
            ComboBar01.PercentHeroFirst = f.GetPercent01();
            ComboBar01.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar01.PercentHeroSecond = f1.GetPercent01();
            ComboBar01.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar02.CombosCountHeroFirst = f.GetCount02();
            ComboBar02.CombosCountHeroSecond = f1.GetCount02();
            ComboBar02.PercentHeroFirst = f.GetPercent02();
            ComboBar02.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar02.PercentHeroSecond = f1.GetPercent02();
            ComboBar02.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar03.CombosCountHeroFirst = f.GetCount03();
            ComboBar03.CombosCountHeroSecond = f1.GetCount03();
            ComboBar03.PercentHeroFirst = f.GetPercent03();
            ComboBar03.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar03.PercentHeroSecond = f1.GetPercent03();
            ComboBar03.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar04.CombosCountHeroFirst = f.GetCount04();
            ComboBar04.CombosCountHeroSecond = f1.GetCount04();
            ComboBar04.PercentHeroFirst = f.GetPercent04();
            ComboBar04.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar04.PercentHeroSecond = f1.GetPercent04();
            ComboBar04.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar05.CombosCountHeroFirst = f.GetCount05();
            ComboBar05.CombosCountHeroSecond = f1.GetCount05();
            ComboBar05.PercentHeroFirst = f.GetPercent05();
            ComboBar05.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar05.PercentHeroSecond = f1.GetPercent05();
            ComboBar05.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar06.CombosCountHeroFirst = f.GetCount06();
            ComboBar06.CombosCountHeroSecond = f1.GetCount06();
            ComboBar06.PercentHeroFirst = f.GetPercent06();
            ComboBar06.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar06.PercentHeroSecond = f1.GetPercent06();
            ComboBar06.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar07.CombosCountHeroFirst = f.GetCount07();
            ComboBar07.CombosCountHeroSecond = f1.GetCount07();
            ComboBar07.PercentHeroFirst = f.GetPercent07();
            ComboBar07.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar07.PercentHeroSecond = f1.GetPercent07();
            ComboBar07.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar08.CombosCountHeroFirst = f.GetCount08();
            ComboBar08.CombosCountHeroSecond = f1.GetCount08();
            ComboBar08.PercentHeroFirst = f.GetPercent08();
            ComboBar08.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar08.PercentHeroSecond = f1.GetPercent08();
            ComboBar08.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar09.CombosCountHeroFirst = f.GetCount09();
            ComboBar09.CombosCountHeroSecond = f1.GetCount09();
            ComboBar09.PercentHeroFirst = f.GetPercent09();
            ComboBar09.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar09.PercentHeroSecond = f1.GetPercent09();
            ComboBar09.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar10.CombosCountHeroFirst = f.GetCount10();
            ComboBar10.CombosCountHeroSecond = f1.GetCount10();
            ComboBar10.PercentHeroFirst = f.GetPercent10();
            ComboBar10.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar10.PercentHeroSecond = f1.GetPercent10();
            ComboBar10.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar11.CombosCountHeroFirst = f.GetCount11();
            ComboBar11.CombosCountHeroSecond = f1.GetCount11();
            ComboBar11.PercentHeroFirst = f.GetPercent11();
            ComboBar11.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar11.PercentHeroSecond = f1.GetPercent11();
            ComboBar11.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar12.CombosCountHeroFirst = f.GetCount12();
            ComboBar12.CombosCountHeroSecond = f1.GetCount12();
            ComboBar12.PercentHeroFirst = f.GetPercent12();
            ComboBar12.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar12.PercentHeroSecond = f1.GetPercent12();
            ComboBar12.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar13.CombosCountHeroFirst = f.GetCount13();
            ComboBar13.CombosCountHeroSecond = f1.GetCount13();
            ComboBar13.PercentHeroFirst = f.GetPercent13();
            ComboBar13.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar13.PercentHeroSecond = f1.GetPercent13();
            ComboBar13.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar14.CombosCountHeroFirst = f.GetCount14();
            ComboBar14.CombosCountHeroSecond = f1.GetCount14();
            ComboBar14.PercentHeroFirst = f.GetPercent14();
            ComboBar14.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar14.PercentHeroSecond = f1.GetPercent14();
            ComboBar14.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar15.CombosCountHeroFirst = f.GetCount15();
            ComboBar15.CombosCountHeroSecond = f1.GetCount15();
            ComboBar15.PercentHeroFirst = f.GetPercent15();
            ComboBar15.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar15.PercentHeroSecond = f1.GetPercent15();
            ComboBar15.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar16.CombosCountHeroFirst = f.GetCount16();
            ComboBar16.CombosCountHeroSecond = f1.GetCount16();
            ComboBar16.PercentHeroFirst = f.GetPercent16();
            ComboBar16.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar16.PercentHeroSecond = f1.GetPercent16();
            ComboBar16.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar17.CombosCountHeroFirst = f.GetCount17();
            ComboBar17.CombosCountHeroSecond = f1.GetCount17();
            ComboBar17.PercentHeroFirst = f.GetPercent17();
            ComboBar17.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar17.PercentHeroSecond = f1.GetPercent17();
            ComboBar17.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar18.CombosCountHeroFirst = f.GetCount18();
            ComboBar18.CombosCountHeroSecond = f1.GetCount18();
            ComboBar18.PercentHeroFirst = f.GetPercent18();
            ComboBar18.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar18.PercentHeroSecond = f1.GetPercent18();
            ComboBar18.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar19.CombosCountHeroFirst = f.GetCount19();
            ComboBar19.CombosCountHeroSecond = f1.GetCount19();
            ComboBar19.PercentHeroFirst = f.GetPercent19();
            ComboBar19.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar19.PercentHeroSecond = f1.GetPercent19();
            ComboBar19.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar20.CombosCountHeroFirst = f.GetCount20();
            ComboBar20.CombosCountHeroSecond = f1.GetCount20();
            ComboBar20.PercentHeroFirst = f.GetPercent20();
            ComboBar20.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar20.PercentHeroSecond = f1.GetPercent20();
            ComboBar20.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar21.CombosCountHeroFirst = f.GetCount21();
            ComboBar21.CombosCountHeroSecond = f1.GetCount21();
            ComboBar21.PercentHeroFirst = f.GetPercent21();
            ComboBar21.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar21.PercentHeroSecond = f1.GetPercent21();
            ComboBar21.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar22.CombosCountHeroFirst = f.GetCount22();
            ComboBar22.CombosCountHeroSecond = f1.GetCount22();
            ComboBar22.PercentHeroFirst = f.GetPercent22();
            ComboBar22.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar22.PercentHeroSecond = f1.GetPercent22();
            ComboBar22.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar23.CombosCountHeroFirst = f.GetCount23();
            ComboBar23.CombosCountHeroSecond = f1.GetCount23();
            ComboBar23.PercentHeroFirst = f.GetPercent23();
            ComboBar23.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar23.PercentHeroSecond = f1.GetPercent23();
            ComboBar23.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar24.CombosCountHeroFirst = f.GetCount24();
            ComboBar24.CombosCountHeroSecond = f1.GetCount24();
            ComboBar24.PercentHeroFirst = f.GetPercent24();
            ComboBar24.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar24.PercentHeroSecond = f1.GetPercent24();
            ComboBar24.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar25.CombosCountHeroFirst = f.GetCount26();
            ComboBar25.CombosCountHeroSecond = f1.GetCount26();
            ComboBar25.PercentHeroFirst = f.GetPercent26();
            ComboBar25.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar25.PercentHeroSecond = f1.GetPercent26();
            ComboBar25.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar26.CombosCountHeroFirst = f.GetCount25();
            ComboBar26.CombosCountHeroSecond = f1.GetCount25();
            ComboBar26.PercentHeroFirst = f.GetPercent25();
            ComboBar26.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar26.PercentHeroSecond = f1.GetPercent25();
            ComboBar26.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar27.CombosCountHeroFirst = f.GetCount27();
            ComboBar27.CombosCountHeroSecond = f1.GetCount27();
            ComboBar27.PercentHeroFirst = f.GetPercent27();
            ComboBar27.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar27.PercentHeroSecond = f1.GetPercent27();
            ComboBar27.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar28.CombosCountHeroFirst = f.GetCount28();
            ComboBar28.CombosCountHeroSecond = f1.GetCount28();
            ComboBar28.PercentHeroFirst = f.GetPercent28();
            ComboBar28.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar28.PercentHeroSecond = f1.GetPercent28();
            ComboBar28.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar29.CombosCountHeroFirst = f.GetCount32();
            ComboBar29.CombosCountHeroSecond = f1.GetCount32();
            ComboBar29.PercentHeroFirst = f.GetPercent32();
            ComboBar29.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar29.PercentHeroSecond = f1.GetPercent32();
            ComboBar29.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar30.CombosCountHeroFirst = f.GetCount31();
            ComboBar30.CombosCountHeroSecond = f1.GetCount31();
            ComboBar30.PercentHeroFirst = f.GetPercent31();
            ComboBar30.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar30.PercentHeroSecond = f1.GetPercent31();
            ComboBar30.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar31.CombosCountHeroFirst = f.GetCount30();
            ComboBar31.CombosCountHeroSecond = f1.GetCount30();
            ComboBar31.PercentHeroFirst = f.GetPercent30();
            ComboBar31.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar31.PercentHeroSecond = f1.GetPercent30();
            ComboBar31.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar32.CombosCountHeroFirst = f.GetCount29();
            ComboBar32.CombosCountHeroSecond = f1.GetCount29();
            ComboBar32.PercentHeroFirst = f.GetPercent29();
            ComboBar32.PercentHeroFirstMax = f.GetPercentMax();
            ComboBar32.PercentHeroSecond = f1.GetPercent29();
            ComboBar32.PercentHeroSecondMax = f1.GetPercentMax();

            ComboBar01.HeroMarkNoEvent = filter.Flag02();
            ComboBar02.HeroMarkNoEvent = filter.Flag03();
            ComboBar03.HeroMarkNoEvent = filter.Flag04();
            ComboBar04.HeroMarkNoEvent = filter.Flag05();
            ComboBar05.HeroMarkNoEvent = filter.Flag06();
            ComboBar06.HeroMarkNoEvent = filter.Flag07();
            ComboBar07.HeroMarkNoEvent = filter.Flag08();
            ComboBar08.HeroMarkNoEvent = filter.Flag09();
            ComboBar09.HeroMarkNoEvent = filter.Flag10();
            ComboBar10.HeroMarkNoEvent = filter.Flag11();
            ComboBar11.HeroMarkNoEvent = filter.Flag12();
            ComboBar12.HeroMarkNoEvent = filter.Flag13();
            ComboBar13.HeroMarkNoEvent = filter.Flag14();
            ComboBar14.HeroMarkNoEvent = filter.Flag15();
            ComboBar15.HeroMarkNoEvent = filter.Flag01();
            ComboBar16.HeroMarkNoEvent = filter.Flag18();
            ComboBar17.HeroMarkNoEvent = filter.Flag19();
            ComboBar18.HeroMarkNoEvent = filter.Flag20();
            ComboBar19.HeroMarkNoEvent = filter.Flag21();
            ComboBar20.HeroMarkNoEvent = filter.Flag16();
            ComboBar21.HeroMarkNoEvent = filter.Flag17();
            ComboBar22.HeroMarkNoEvent = filter.Flag22();
            ComboBar23.HeroMarkNoEvent = filter.Flag23();
            ComboBar24.HeroMarkNoEvent = filter.Flag24();
            ComboBar25.HeroMarkNoEvent = filter.Flag25();
            ComboBar26.HeroMarkNoEvent = filter.Flag26();
            ComboBar28.HeroMarkNoEvent = filter.Flag27();
            ComboBar27.HeroMarkNoEvent = filter.Flag28();
            ComboBar29.HeroMarkNoEvent = filter.Flag29();
            ComboBar30.HeroMarkNoEvent = filter.Flag30();
            ComboBar31.HeroMarkNoEvent = filter.Flag31();
            ComboBar32.HeroMarkNoEvent = filter.Flag32();

            if (CurrentValues.Count == 3)
            {
                ComboBar01.HeroFilterNoEvent = FilterOne.GetFilterFlag01();
                ComboBar02.HeroFilterNoEvent = FilterOne.GetFilterFlag02();
                ComboBar03.HeroFilterNoEvent = FilterOne.GetFilterFlag03();
                ComboBar04.HeroFilterNoEvent = FilterOne.GetFilterFlag04();
                ComboBar05.HeroFilterNoEvent = FilterOne.GetFilterFlag05();
                ComboBar06.HeroFilterNoEvent = FilterOne.GetFilterFlag06();
                ComboBar07.HeroFilterNoEvent = FilterOne.GetFilterFlag07();
                ComboBar08.HeroFilterNoEvent = FilterOne.GetFilterFlag08();
                ComboBar09.HeroFilterNoEvent = FilterOne.GetFilterFlag09();
                ComboBar10.HeroFilterNoEvent = FilterOne.GetFilterFlag10();
                ComboBar11.HeroFilterNoEvent = FilterOne.GetFilterFlag11();
                ComboBar12.HeroFilterNoEvent = FilterOne.GetFilterFlag12();
                ComboBar13.HeroFilterNoEvent = FilterOne.GetFilterFlag13();
                ComboBar14.HeroFilterNoEvent = FilterOne.GetFilterFlag14();
                ComboBar15.HeroFilterNoEvent = FilterOne.GetFilterFlag15();
                ComboBar16.HeroFilterNoEvent = FilterOne.GetFilterFlag16();
                ComboBar17.HeroFilterNoEvent = FilterOne.GetFilterFlag17();
                ComboBar18.HeroFilterNoEvent = FilterOne.GetFilterFlag18();
                ComboBar19.HeroFilterNoEvent = FilterOne.GetFilterFlag19();
                ComboBar20.HeroFilterNoEvent = FilterOne.GetFilterFlag20();
                ComboBar21.HeroFilterNoEvent = FilterOne.GetFilterFlag21();
                ComboBar22.HeroFilterNoEvent = FilterOne.GetFilterFlag22();
                ComboBar23.HeroFilterNoEvent = FilterOne.GetFilterFlag23();
                ComboBar24.HeroFilterNoEvent = FilterOne.GetFilterFlag24();
                ComboBar25.HeroFilterNoEvent = FilterOne.GetFilterFlag25();
                ComboBar26.HeroFilterNoEvent = FilterOne.GetFilterFlag26();
                ComboBar28.HeroFilterNoEvent = FilterOne.GetFilterFlag27();
                ComboBar27.HeroFilterNoEvent = FilterOne.GetFilterFlag28();
                ComboBar29.HeroFilterNoEvent = FilterOne.GetFilterFlag29();
                ComboBar30.HeroFilterNoEvent = FilterOne.GetFilterFlag30();
                ComboBar31.HeroFilterNoEvent = FilterOne.GetFilterFlag31();
                ComboBar32.HeroFilterNoEvent = FilterOne.GetFilterFlag32();
            }

            else if (CurrentValues.Count == 4)
            {
                ComboBar01.HeroFilterNoEvent = FilterTwo.GetFilterFlag01();
                ComboBar02.HeroFilterNoEvent = FilterTwo.GetFilterFlag02();
                ComboBar03.HeroFilterNoEvent = FilterTwo.GetFilterFlag03();
                ComboBar04.HeroFilterNoEvent = FilterTwo.GetFilterFlag04();
                ComboBar05.HeroFilterNoEvent = FilterTwo.GetFilterFlag05();
                ComboBar06.HeroFilterNoEvent = FilterTwo.GetFilterFlag06();
                ComboBar07.HeroFilterNoEvent = FilterTwo.GetFilterFlag07();
                ComboBar08.HeroFilterNoEvent = FilterTwo.GetFilterFlag08();
                ComboBar09.HeroFilterNoEvent = FilterTwo.GetFilterFlag09();
                ComboBar10.HeroFilterNoEvent = FilterTwo.GetFilterFlag10();
                ComboBar11.HeroFilterNoEvent = FilterTwo.GetFilterFlag11();
                ComboBar12.HeroFilterNoEvent = FilterTwo.GetFilterFlag12();
                ComboBar13.HeroFilterNoEvent = FilterTwo.GetFilterFlag13();
                ComboBar14.HeroFilterNoEvent = FilterTwo.GetFilterFlag14();
                ComboBar15.HeroFilterNoEvent = FilterTwo.GetFilterFlag15();
                ComboBar16.HeroFilterNoEvent = FilterTwo.GetFilterFlag16();
                ComboBar17.HeroFilterNoEvent = FilterTwo.GetFilterFlag17();
                ComboBar18.HeroFilterNoEvent = FilterTwo.GetFilterFlag18();
                ComboBar19.HeroFilterNoEvent = FilterTwo.GetFilterFlag19();
                ComboBar20.HeroFilterNoEvent = FilterTwo.GetFilterFlag20();
                ComboBar21.HeroFilterNoEvent = FilterTwo.GetFilterFlag21();
                ComboBar22.HeroFilterNoEvent = FilterTwo.GetFilterFlag22();
                ComboBar23.HeroFilterNoEvent = FilterTwo.GetFilterFlag23();
                ComboBar24.HeroFilterNoEvent = FilterTwo.GetFilterFlag24();
                ComboBar25.HeroFilterNoEvent = FilterTwo.GetFilterFlag25();
                ComboBar26.HeroFilterNoEvent = FilterTwo.GetFilterFlag26();
                ComboBar28.HeroFilterNoEvent = FilterTwo.GetFilterFlag27();
                ComboBar27.HeroFilterNoEvent = FilterTwo.GetFilterFlag28();
                ComboBar29.HeroFilterNoEvent = FilterTwo.GetFilterFlag29();
                ComboBar30.HeroFilterNoEvent = FilterTwo.GetFilterFlag30();
                ComboBar31.HeroFilterNoEvent = FilterTwo.GetFilterFlag31();
                ComboBar32.HeroFilterNoEvent = FilterTwo.GetFilterFlag32();
            }
            else if (CurrentValues.Count == 5)
            {
                ComboBar01.HeroFilterNoEvent = FilterThree.GetFilterFlag01();
                ComboBar02.HeroFilterNoEvent = FilterThree.GetFilterFlag02();
                ComboBar03.HeroFilterNoEvent = FilterThree.GetFilterFlag03();
                ComboBar04.HeroFilterNoEvent = FilterThree.GetFilterFlag04();
                ComboBar05.HeroFilterNoEvent = FilterThree.GetFilterFlag05();
                ComboBar06.HeroFilterNoEvent = FilterThree.GetFilterFlag06();
                ComboBar07.HeroFilterNoEvent = FilterThree.GetFilterFlag07();
                ComboBar08.HeroFilterNoEvent = FilterThree.GetFilterFlag08();
                ComboBar09.HeroFilterNoEvent = FilterThree.GetFilterFlag09();
                ComboBar10.HeroFilterNoEvent = FilterThree.GetFilterFlag10();
                ComboBar11.HeroFilterNoEvent = FilterThree.GetFilterFlag11();
                ComboBar12.HeroFilterNoEvent = FilterThree.GetFilterFlag12();
                ComboBar13.HeroFilterNoEvent = FilterThree.GetFilterFlag13();
                ComboBar14.HeroFilterNoEvent = FilterThree.GetFilterFlag14();
                ComboBar15.HeroFilterNoEvent = FilterThree.GetFilterFlag15();
                ComboBar16.HeroFilterNoEvent = FilterThree.GetFilterFlag16();
                ComboBar17.HeroFilterNoEvent = FilterThree.GetFilterFlag17();
                ComboBar18.HeroFilterNoEvent = FilterThree.GetFilterFlag18();
                ComboBar19.HeroFilterNoEvent = FilterThree.GetFilterFlag19();
                ComboBar20.HeroFilterNoEvent = FilterThree.GetFilterFlag20();
                ComboBar21.HeroFilterNoEvent = FilterThree.GetFilterFlag21();
                ComboBar22.HeroFilterNoEvent = FilterThree.GetFilterFlag22();
                ComboBar23.HeroFilterNoEvent = FilterThree.GetFilterFlag23();
                ComboBar24.HeroFilterNoEvent = FilterThree.GetFilterFlag24();
                ComboBar25.HeroFilterNoEvent = FilterThree.GetFilterFlag25();
                ComboBar26.HeroFilterNoEvent = FilterThree.GetFilterFlag26();
                ComboBar28.HeroFilterNoEvent = FilterThree.GetFilterFlag27();
                ComboBar27.HeroFilterNoEvent = FilterThree.GetFilterFlag28();
                ComboBar29.HeroFilterNoEvent = FilterThree.GetFilterFlag29();
                ComboBar30.HeroFilterNoEvent = FilterThree.GetFilterFlag30();
                ComboBar31.HeroFilterNoEvent = FilterThree.GetFilterFlag31();
                ComboBar32.HeroFilterNoEvent = FilterThree.GetFilterFlag32();
            }

            if (CurrentValues.Count == 3)
            {
                ComboBar01.HeroWeight = heroWeightsA.Weight02();
                ComboBar02.HeroWeight = heroWeightsA.Weight03();
                ComboBar03.HeroWeight = heroWeightsA.Weight04();
                ComboBar04.HeroWeight = heroWeightsA.Weight05();
                ComboBar05.HeroWeight = heroWeightsA.Weight06();
                ComboBar06.HeroWeight = heroWeightsA.Weight07();
                ComboBar07.HeroWeight = heroWeightsA.Weight08();
                ComboBar08.HeroWeight = heroWeightsA.Weight09();
                ComboBar09.HeroWeight = heroWeightsA.Weight10();
                ComboBar10.HeroWeight = heroWeightsA.Weight11();
                ComboBar11.HeroWeight = heroWeightsA.Weight12();
                ComboBar12.HeroWeight = heroWeightsA.Weight13();
                ComboBar13.HeroWeight = heroWeightsA.Weight14();
                ComboBar14.HeroWeight = heroWeightsA.Weight15();
                ComboBar15.HeroWeight = heroWeightsA.Weight01();
                ComboBar16.HeroWeight = heroWeightsA.Weight18();
                ComboBar17.HeroWeight = heroWeightsA.Weight19();
                ComboBar18.HeroWeight = heroWeightsA.Weight20();
                ComboBar19.HeroWeight = heroWeightsA.Weight21();
                ComboBar20.HeroWeight = heroWeightsA.Weight16();
                ComboBar21.HeroWeight = heroWeightsA.Weight17();
                ComboBar22.HeroWeight = heroWeightsA.Weight22();
                ComboBar23.HeroWeight = heroWeightsA.Weight23();
                ComboBar24.HeroWeight = heroWeightsA.Weight24();
                ComboBar25.HeroWeight = heroWeightsA.Weight25();
                ComboBar26.HeroWeight = heroWeightsA.Weight26();
                ComboBar28.HeroWeight = heroWeightsA.Weight27();
                ComboBar27.HeroWeight = heroWeightsA.Weight28();
                ComboBar29.HeroWeight = heroWeightsA.Weight29();
                ComboBar30.HeroWeight = heroWeightsA.Weight30();
                ComboBar31.HeroWeight = heroWeightsA.Weight31();
                ComboBar32.HeroWeight = heroWeightsA.Weight32();
            }

            else if (CurrentValues.Count == 4)
            {
                ComboBar01.HeroWeight = heroWeightsB.Weight02();
                ComboBar02.HeroWeight = heroWeightsB.Weight03();
                ComboBar03.HeroWeight = heroWeightsB.Weight04();
                ComboBar04.HeroWeight = heroWeightsB.Weight05();
                ComboBar05.HeroWeight = heroWeightsB.Weight06();
                ComboBar06.HeroWeight = heroWeightsB.Weight07();
                ComboBar07.HeroWeight = heroWeightsB.Weight08();
                ComboBar08.HeroWeight = heroWeightsB.Weight09();
                ComboBar09.HeroWeight = heroWeightsB.Weight10();
                ComboBar10.HeroWeight = heroWeightsB.Weight11();
                ComboBar11.HeroWeight = heroWeightsB.Weight12();
                ComboBar12.HeroWeight = heroWeightsB.Weight13();
                ComboBar13.HeroWeight = heroWeightsB.Weight14();
                ComboBar14.HeroWeight = heroWeightsB.Weight15();
                ComboBar15.HeroWeight = heroWeightsB.Weight01();
                ComboBar16.HeroWeight = heroWeightsB.Weight18();
                ComboBar17.HeroWeight = heroWeightsB.Weight19();
                ComboBar18.HeroWeight = heroWeightsB.Weight20();
                ComboBar19.HeroWeight = heroWeightsB.Weight21();
                ComboBar20.HeroWeight = heroWeightsB.Weight16();
                ComboBar21.HeroWeight = heroWeightsB.Weight17();
                ComboBar22.HeroWeight = heroWeightsB.Weight22();
                ComboBar23.HeroWeight = heroWeightsB.Weight23();
                ComboBar24.HeroWeight = heroWeightsB.Weight24();
                ComboBar25.HeroWeight = heroWeightsB.Weight25();
                ComboBar26.HeroWeight = heroWeightsB.Weight26();
                ComboBar28.HeroWeight = heroWeightsB.Weight27();
                ComboBar27.HeroWeight = heroWeightsB.Weight28();
                ComboBar29.HeroWeight = heroWeightsB.Weight29();
                ComboBar30.HeroWeight = heroWeightsB.Weight30();
                ComboBar31.HeroWeight = heroWeightsB.Weight31();
                ComboBar32.HeroWeight = heroWeightsB.Weight32();
            }
            else if (CurrentValues.Count == 5)
            {
                ComboBar01.HeroWeight = heroWeightsC.Weight02();
                ComboBar02.HeroWeight = heroWeightsC.Weight03();
                ComboBar03.HeroWeight = heroWeightsC.Weight04();
                ComboBar04.HeroWeight = heroWeightsC.Weight05();
                ComboBar05.HeroWeight = heroWeightsC.Weight06();
                ComboBar06.HeroWeight = heroWeightsC.Weight07();
                ComboBar07.HeroWeight = heroWeightsC.Weight08();
                ComboBar08.HeroWeight = heroWeightsC.Weight09();
                ComboBar09.HeroWeight = heroWeightsC.Weight10();
                ComboBar10.HeroWeight = heroWeightsC.Weight11();
                ComboBar11.HeroWeight = heroWeightsC.Weight12();
                ComboBar12.HeroWeight = heroWeightsC.Weight13();
                ComboBar13.HeroWeight = heroWeightsC.Weight14();
                ComboBar14.HeroWeight = heroWeightsC.Weight15();
                ComboBar15.HeroWeight = heroWeightsC.Weight01();
                ComboBar16.HeroWeight = heroWeightsC.Weight18();
                ComboBar17.HeroWeight = heroWeightsC.Weight19();
                ComboBar18.HeroWeight = heroWeightsC.Weight20();
                ComboBar19.HeroWeight = heroWeightsC.Weight21();
                ComboBar20.HeroWeight = heroWeightsC.Weight16();
                ComboBar21.HeroWeight = heroWeightsC.Weight17();
                ComboBar22.HeroWeight = heroWeightsC.Weight22();
                ComboBar23.HeroWeight = heroWeightsC.Weight23();
                ComboBar24.HeroWeight = heroWeightsC.Weight24();
                ComboBar25.HeroWeight = heroWeightsC.Weight25();
                ComboBar26.HeroWeight = heroWeightsC.Weight26();
                ComboBar28.HeroWeight = heroWeightsC.Weight27();
                ComboBar27.HeroWeight = heroWeightsC.Weight28();
                ComboBar29.HeroWeight = heroWeightsC.Weight29();
                ComboBar30.HeroWeight = heroWeightsC.Weight30();
                ComboBar31.HeroWeight = heroWeightsC.Weight31();
                ComboBar32.HeroWeight = heroWeightsC.Weight32();
            }
        }
        catch (Exception e)
        {
            HandleError(e);
            throw;
        }
    }
}
