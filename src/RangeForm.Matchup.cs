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

            ComboBar01.CombosCountHeroFirst = f.axbu();
            ComboBar01.CombosCountHeroSecond = f1.axbu();
            ComboBar01.PercentHeroFirst = f.azym();
            ComboBar01.PercentHeroFirstMax = f.axef();
            ComboBar01.PercentHeroSecond = f1.azym();
            ComboBar01.PercentHeroSecondMax = f1.axef();

            ComboBar02.CombosCountHeroFirst = f.axbw();
            ComboBar02.CombosCountHeroSecond = f1.axbw();
            ComboBar02.PercentHeroFirst = f.axbv();
            ComboBar02.PercentHeroFirstMax = f.axef();
            ComboBar02.PercentHeroSecond = f1.axbv();
            ComboBar02.PercentHeroSecondMax = f1.axef();

            ComboBar03.CombosCountHeroFirst = f.axby();
            ComboBar03.CombosCountHeroSecond = f1.axby();
            ComboBar03.PercentHeroFirst = f.axbx();
            ComboBar03.PercentHeroFirstMax = f.axef();
            ComboBar03.PercentHeroSecond = f1.axbx();
            ComboBar03.PercentHeroSecondMax = f1.axef();

            ComboBar04.CombosCountHeroFirst = f.axca();
            ComboBar04.CombosCountHeroSecond = f1.axca();
            ComboBar04.PercentHeroFirst = f.axbz();
            ComboBar04.PercentHeroFirstMax = f.axef();
            ComboBar04.PercentHeroSecond = f1.axbz();
            ComboBar04.PercentHeroSecondMax = f1.axef();

            ComboBar05.CombosCountHeroFirst = f.axcc();
            ComboBar05.CombosCountHeroSecond = f1.axcc();
            ComboBar05.PercentHeroFirst = f.axcb();
            ComboBar05.PercentHeroFirstMax = f.axef();
            ComboBar05.PercentHeroSecond = f1.axcb();
            ComboBar05.PercentHeroSecondMax = f1.axef();

            ComboBar06.CombosCountHeroFirst = f.axce();
            ComboBar06.CombosCountHeroSecond = f1.axce();
            ComboBar06.PercentHeroFirst = f.axcd();
            ComboBar06.PercentHeroFirstMax = f.axef();
            ComboBar06.PercentHeroSecond = f1.axcd();
            ComboBar06.PercentHeroSecondMax = f1.axef();

            ComboBar07.CombosCountHeroFirst = f.axcg();
            ComboBar07.CombosCountHeroSecond = f1.axcg();
            ComboBar07.PercentHeroFirst = f.axcf();
            ComboBar07.PercentHeroFirstMax = f.axef();
            ComboBar07.PercentHeroSecond = f1.axcf();
            ComboBar07.PercentHeroSecondMax = f1.axef();

            ComboBar08.CombosCountHeroFirst = f.axci();
            ComboBar08.CombosCountHeroSecond = f1.axci();
            ComboBar08.PercentHeroFirst = f.axch();
            ComboBar08.PercentHeroFirstMax = f.axef();
            ComboBar08.PercentHeroSecond = f1.axch();
            ComboBar08.PercentHeroSecondMax = f1.axef();

            ComboBar09.CombosCountHeroFirst = f.axck();
            ComboBar09.CombosCountHeroSecond = f1.axck();
            ComboBar09.PercentHeroFirst = f.axcj();
            ComboBar09.PercentHeroFirstMax = f.axef();
            ComboBar09.PercentHeroSecond = f1.axcj();
            ComboBar09.PercentHeroSecondMax = f1.axef();

            ComboBar10.CombosCountHeroFirst = f.axcm();
            ComboBar10.CombosCountHeroSecond = f1.axcm();
            ComboBar10.PercentHeroFirst = f.axcl();
            ComboBar10.PercentHeroFirstMax = f.axef();
            ComboBar10.PercentHeroSecond = f1.axcl();
            ComboBar10.PercentHeroSecondMax = f1.axef();

            ComboBar11.CombosCountHeroFirst = f.axco();
            ComboBar11.CombosCountHeroSecond = f1.axco();
            ComboBar11.PercentHeroFirst = f.axcn();
            ComboBar11.PercentHeroFirstMax = f.axef();
            ComboBar11.PercentHeroSecond = f1.axcn();
            ComboBar11.PercentHeroSecondMax = f1.axef();

            ComboBar12.CombosCountHeroFirst = f.axcq();
            ComboBar12.CombosCountHeroSecond = f1.axcq();
            ComboBar12.PercentHeroFirst = f.axcp();
            ComboBar12.PercentHeroFirstMax = f.axef();
            ComboBar12.PercentHeroSecond = f1.axcp();
            ComboBar12.PercentHeroSecondMax = f1.axef();

            ComboBar13.CombosCountHeroFirst = f.axcs();
            ComboBar13.CombosCountHeroSecond = f1.axcs();
            ComboBar13.PercentHeroFirst = f.axcr();
            ComboBar13.PercentHeroFirstMax = f.axef();
            ComboBar13.PercentHeroSecond = f1.axcr();
            ComboBar13.PercentHeroSecondMax = f1.axef();

            ComboBar14.CombosCountHeroFirst = f.axcu();
            ComboBar14.CombosCountHeroSecond = f1.axcu();
            ComboBar14.PercentHeroFirst = f.axct();
            ComboBar14.PercentHeroFirstMax = f.axef();
            ComboBar14.PercentHeroSecond = f1.axct();
            ComboBar14.PercentHeroSecondMax = f1.axef();

            ComboBar15.CombosCountHeroFirst = f.axcw();
            ComboBar15.CombosCountHeroSecond = f1.axcw();
            ComboBar15.PercentHeroFirst = f.axcv();
            ComboBar15.PercentHeroFirstMax = f.axef();
            ComboBar15.PercentHeroSecond = f1.axcv();
            ComboBar15.PercentHeroSecondMax = f1.axef();

            ComboBar16.CombosCountHeroFirst = f.axcy();
            ComboBar16.CombosCountHeroSecond = f1.axcy();
            ComboBar16.PercentHeroFirst = f.axcx();
            ComboBar16.PercentHeroFirstMax = f.axef();
            ComboBar16.PercentHeroSecond = f1.axcx();
            ComboBar16.PercentHeroSecondMax = f1.axef();

            ComboBar17.CombosCountHeroFirst = f.axda();
            ComboBar17.CombosCountHeroSecond = f1.axda();
            ComboBar17.PercentHeroFirst = f.axcz();
            ComboBar17.PercentHeroFirstMax = f.axef();
            ComboBar17.PercentHeroSecond = f1.axcz();
            ComboBar17.PercentHeroSecondMax = f1.axef();

            ComboBar18.CombosCountHeroFirst = f.axdc();
            ComboBar18.CombosCountHeroSecond = f1.axdc();
            ComboBar18.PercentHeroFirst = f.axdb();
            ComboBar18.PercentHeroFirstMax = f.axef();
            ComboBar18.PercentHeroSecond = f1.axdb();
            ComboBar18.PercentHeroSecondMax = f1.axef();

            ComboBar19.CombosCountHeroFirst = f.axde();
            ComboBar19.CombosCountHeroSecond = f1.axde();
            ComboBar19.PercentHeroFirst = f.axdd();
            ComboBar19.PercentHeroFirstMax = f.axef();
            ComboBar19.PercentHeroSecond = f1.axdd();
            ComboBar19.PercentHeroSecondMax = f1.axef();

            ComboBar20.CombosCountHeroFirst = f.axdg();
            ComboBar20.CombosCountHeroSecond = f1.axdg();
            ComboBar20.PercentHeroFirst = f.axdf();
            ComboBar20.PercentHeroFirstMax = f.axef();
            ComboBar20.PercentHeroSecond = f1.axdf();
            ComboBar20.PercentHeroSecondMax = f1.axef();

            ComboBar21.CombosCountHeroFirst = f.axdi();
            ComboBar21.CombosCountHeroSecond = f1.axdi();
            ComboBar21.PercentHeroFirst = f.axdh();
            ComboBar21.PercentHeroFirstMax = f.axef();
            ComboBar21.PercentHeroSecond = f1.axdh();
            ComboBar21.PercentHeroSecondMax = f1.axef();

            ComboBar22.CombosCountHeroFirst = f.axdk();
            ComboBar22.CombosCountHeroSecond = f1.axdk();
            ComboBar22.PercentHeroFirst = f.axdj();
            ComboBar22.PercentHeroFirstMax = f.axef();
            ComboBar22.PercentHeroSecond = f1.axdj();
            ComboBar22.PercentHeroSecondMax = f1.axef();

            ComboBar23.CombosCountHeroFirst = f.axdm();
            ComboBar23.CombosCountHeroSecond = f1.axdm();
            ComboBar23.PercentHeroFirst = f.axdl();
            ComboBar23.PercentHeroFirstMax = f.axef();
            ComboBar23.PercentHeroSecond = f1.axdl();
            ComboBar23.PercentHeroSecondMax = f1.axef();

            ComboBar24.CombosCountHeroFirst = f.axdo();
            ComboBar24.CombosCountHeroSecond = f1.axdo();
            ComboBar24.PercentHeroFirst = f.axdn();
            ComboBar24.PercentHeroFirstMax = f.axef();
            ComboBar24.PercentHeroSecond = f1.axdn();
            ComboBar24.PercentHeroSecondMax = f1.axef();

            ComboBar25.CombosCountHeroFirst = f.axds();
            ComboBar25.CombosCountHeroSecond = f1.axds();
            ComboBar25.PercentHeroFirst = f.axdr();
            ComboBar25.PercentHeroFirstMax = f.axef();
            ComboBar25.PercentHeroSecond = f1.axdr();
            ComboBar25.PercentHeroSecondMax = f1.axef();

            ComboBar26.CombosCountHeroFirst = f.axdq();
            ComboBar26.CombosCountHeroSecond = f1.axdq();
            ComboBar26.PercentHeroFirst = f.axdp();
            ComboBar26.PercentHeroFirstMax = f.axef();
            ComboBar26.PercentHeroSecond = f1.axdp();
            ComboBar26.PercentHeroSecondMax = f1.axef();

            ComboBar27.CombosCountHeroFirst = f.axdu();
            ComboBar27.CombosCountHeroSecond = f1.axdu();
            ComboBar27.PercentHeroFirst = f.axdt();
            ComboBar27.PercentHeroFirstMax = f.axef();
            ComboBar27.PercentHeroSecond = f1.axdt();
            ComboBar27.PercentHeroSecondMax = f1.axef();

            ComboBar28.CombosCountHeroFirst = f.axdw();
            ComboBar28.CombosCountHeroSecond = f1.axdw();
            ComboBar28.PercentHeroFirst = f.axdv();
            ComboBar28.PercentHeroFirstMax = f.axef();
            ComboBar28.PercentHeroSecond = f1.axdv();
            ComboBar28.PercentHeroSecondMax = f1.axef();

            ComboBar29.CombosCountHeroFirst = f.axee();
            ComboBar29.CombosCountHeroSecond = f1.axee();
            ComboBar29.PercentHeroFirst = f.axed();
            ComboBar29.PercentHeroFirstMax = f.axef();
            ComboBar29.PercentHeroSecond = f1.axed();
            ComboBar29.PercentHeroSecondMax = f1.axef();

            ComboBar30.CombosCountHeroFirst = f.axec();
            ComboBar30.CombosCountHeroSecond = f1.axec();
            ComboBar30.PercentHeroFirst = f.axeb();
            ComboBar30.PercentHeroFirstMax = f.axef();
            ComboBar30.PercentHeroSecond = f1.axeb();
            ComboBar30.PercentHeroSecondMax = f1.axef();

            ComboBar31.CombosCountHeroFirst = f.axea();
            ComboBar31.CombosCountHeroSecond = f1.axea();
            ComboBar31.PercentHeroFirst = f.axdz();
            ComboBar31.PercentHeroFirstMax = f.axef();
            ComboBar31.PercentHeroSecond = f1.axdz();
            ComboBar31.PercentHeroSecondMax = f1.axef();

            ComboBar32.CombosCountHeroFirst = f.axdy();
            ComboBar32.CombosCountHeroSecond = f1.axdy();
            ComboBar32.PercentHeroFirst = f.axdx();
            ComboBar32.PercentHeroFirstMax = f.axef();
            ComboBar32.PercentHeroSecond = f1.axdx();
            ComboBar32.PercentHeroSecondMax = f1.axef();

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
