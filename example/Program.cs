// Does the host's part in place of the Unity engine: puts up the race UI, starts GameConstant, then makes
// each call named on the command line as pairs of method and amount, e.g. AddNos 2 MinusStar 1.
using System;
using UnityEngine.UI;

RGSK.RaceUI.instance = new RGSK.RaceUI();
GameConstant.initailze();
Text counter = RGSK.RaceUI.instance.vehicleUI.Noscounter;
Console.WriteLine($"start: counter {counter.text}, stars {GameConstant.TotalStars}");
for (int i = 0; i + 1 < args.Length; i += 2)
{
    typeof(GameConstant).GetMethod(args[i]).Invoke(null, new object[] { int.Parse(args[i + 1]) });
    Console.WriteLine($"{args[i]} {args[i + 1]}: counter {counter.text}, nos {GameConstant.Totalnos} (saved {GameConstant.ReturnTotalNos()}), stars {GameConstant.TotalStars} (saved {GameConstant.ReturnTotalStar()})");
}
