/*
 * Closed set of two wage-basis values built on TypeSafeEnum, each instance registering itself by
 * id when the static fields run; ids 0 and 1 match the numbers of the WageType enum used by
 * NKInput.
 */
using velvirio.mobile.model.resx;
using System.Collections.Generic;
using System.Linq;

namespace velvirio.mobile.model.Constant
{
    public sealed class BerechnungMitType : TypeSafeEnum<BerechnungMitType>
    {
        public BerechnungMitType(int id, string text) 
            : base(id, text)
        {
        }
        public static implicit operator int(BerechnungMitType value)
        {
            return value.Id;
        }
        public static implicit operator BerechnungMitType(int value)
        {
            // Throws KeyNotFoundException for any id other than 0 and 1.
            return Dictionary[value] as BerechnungMitType;
        }
        public override string ToString()
        {
            return Text;
        }
        public static List<BerechnungMitType> ToList { get { return List.ToList();} }
        public static readonly BerechnungMitType Stundenlohn = new BerechnungMitType(0, AppResources.Stundenlohn);
        public static readonly BerechnungMitType Monatslohn = new BerechnungMitType(1, AppResources.Monatslohn);
    }
}
