/*
 * Prints a starting tuition fee of 15000 and a 4 percent yearly rate in a coloured text window,
 * then projects the fee for ten years. Each pass of the loop raises the shared fee by the rate and
 * prints the rounded result, so every year builds on the previous one.
 */
using System;
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram {
  static Primitive rate, fee, x, increase;

  internal static void _Main() {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    Microsoft.SmallBasic.Library.TextWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"Darkcyan";
    Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"Black";
    rate = (Microsoft.SmallBasic.Library.Primitive)4d;
    fee = (Microsoft.SmallBasic.Library.Primitive)15000d;
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The current tuition fee is " + fee);
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Tuition rate per year is " + rate);
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"");
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Tuition fee for next 10 years : ");
    x = 1;
    while (true) {
      // The loop stops once x passes 10, giving rows for years 1 through 10.
      if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x <= 10)) {
        break;
      }

      // The increase is taken from the already raised fee, so growth compounds: year 1 adds 600
      // (15600), year 2 adds 624 (16224).
      increase = rate / (Microsoft.SmallBasic.Library.Primitive)100d * fee;
      fee += increase;
      // Only the printed value is rounded; fee keeps its fractions, so year 3's 16872.96 prints as
      // 16873 while year 4 compounds from the exact amount.
      Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Tuition fee for year : " + x + (Microsoft.SmallBasic.Library.Primitive)" is " + Microsoft.SmallBasic.Library.Math.Round(fee));
      x += 1;
    }

    Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }
}
