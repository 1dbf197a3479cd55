/*
 * Pairs a Revit family symbol with a power and a length, and formats all three as one
 * semicolon-separated key=value string.
 */
using Autodesk.Revit.DB;

namespace ZalteTec.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power,double Length) {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Throws if symbol is null; the doubles use current-culture formatting, so under a
            // comma-decimal culture Power 1500.5 prints as "1500,5".
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString()+ ";Length=" + Length.ToString();
        }
    }
}
