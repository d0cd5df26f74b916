/*
 * Pairs a Revit family symbol with power and length values, and prints all three as one
 * semicolon-separated line.
 */
using Autodesk.Revit.DB;

namespace ZalbeZa.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Numbers use current-culture formatting, so the decimal separator can vary; a null
            // symbol throws here.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
