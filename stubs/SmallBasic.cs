// Stand-in for Microsoft's Small Basic library, which no package registry serves:
// only the members that Program.cs calls, on the console.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library {
  public sealed class Primitive {
    readonly string text;

    Primitive(string text) => this.text = text;

    public static implicit operator Primitive(string text) => new Primitive(text);

    public static implicit operator Primitive(double number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));

    bool IsNumber(out double number) => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);

    internal double Number => IsNumber(out double number) ? number : 0;

    public static Primitive operator +(Primitive a, Primitive b) {
      if (a.IsNumber(out double x) && b.IsNumber(out double y)) {
        return x + y;
      }
      return a.text + b.text;
    }

    public static Primitive operator /(Primitive a, Primitive b) => a.Number / b.Number;

    public static Primitive operator *(Primitive a, Primitive b) => a.Number * b.Number;

    public static Primitive operator <=(Primitive a, Primitive b) => a.Number <= b.Number ? "True" : "False";

    public static Primitive operator >=(Primitive a, Primitive b) => a.Number >= b.Number ? "True" : "False";

    public static bool ConvertToBoolean(Primitive value) => string.Equals(value.text, "True", StringComparison.OrdinalIgnoreCase);

    public override string ToString() => text;
  }

  public static class Math {
    public static Primitive Round(Primitive number) => System.Math.Round(number.Number);
  }

  public static class TextWindow {
    static bool written;

    static ConsoleColor Color(Primitive name) => Enum.Parse<ConsoleColor>(name.ToString(), true);

    /// <summary>
    /// This stub gives this property only a setter, while the library's property can also be read.
    /// </summary>
    public static Primitive BackgroundColor {
      set { Console.BackgroundColor = Color(value); }
    }

    public static Primitive ForegroundColor {
      set { Console.ForegroundColor = Color(value); }
    }

    public static void WriteLine(Primitive data) {
      Console.WriteLine(data);
      written = true;
    }

    /// <summary>
    /// This stub pauses only after some WriteLine call in this process has set its own flag,
    /// whereas the library pauses when its text window is visible.
    /// </summary>
    public static void PauseIfVisible() {
      if (written) {
        Console.Write("Press Enter to continue...");
        Console.ReadLine();
      }
    }
  }

  namespace Internal {
    public static class SmallBasicApplication {
      public static void BeginProgram() {
      }

      public static void EndProgram() => Console.ResetColor();
    }
  }
}
