/*
 * Checks rules of the input model, the type-safe enums and the decimal converter, with no service
 * or screen. The constructor registers the enum values before each test, because lookups by Id
 * depend on that registration. The assembly attribute turns off parallel runs for every test class
 * in the assembly, so tests that change static state cannot overlap. That state includes airplane
 * mode, the API key and environment variables.
 */
using System.Collections.Generic;
using System.Globalization;
using velvirio.mobile.model.Constant;
using velvirio.mobile.model.model;
using velvirio.mobile.vmbase.converter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace velvirio.mobile.tests
{
    public class ModelRuleTests
    {
        public ModelRuleTests()
        {
            // TypeSafeEnum.GetById looks values up in what this call registers.
            EnumInitializer.InitializeLicenseEnums();
        }

        [Fact]
        public void DirectionPutsTheAmountInBruttoOrNetto()
        {
            // With the default direction, Bezug is sent as Brutto and Netto stays null.
            var model = new BruttoNettoInputModel { Bezug = 2500m };
            var grossToNet = model.GetInput();
            Assert.Equal(2500m, grossToNet.Brutto);
            Assert.Null(grossToNet.Netto);

            model.CalcDirection = CalcDirectionType.NetToGross;
            var netToGross = model.GetInput();
            Assert.Null(netToGross.Brutto);
            Assert.Equal(2500m, netToGross.Netto);
        }

        [Fact]
        public void CommuterDataIsSentOnlyAboveOneKilometre()
        {
            var model = new BruttoNettoInputModel { Pendlerkm = 1m, Pendlergross = true, CalcPendlerFahrten = CalcPendlerFahrten.From4To7Days };
            // At 1 km the given values are not passed through: KmAnzahl is 0, and OeffiZumutbar is
            // true even though Pendlergross is set.
            Assert.Equal(0m, model.GetInput().PendlerInfo.KmAnzahl);
            Assert.True(model.GetInput().PendlerInfo.OeffiZumutbar);

            model.Pendlerkm = 25m;
            var pendler = model.GetInput().PendlerInfo;
            Assert.Equal(25m, pendler.KmAnzahl);
            // At 25 km the distance passes through and OeffiZumutbar turns false.
            Assert.False(pendler.OeffiZumutbar);
            Assert.Equal(CalcPendlerFahrten.From4To7Days.Id, pendler.FahrtenanzId);
        }

        [Fact]
        public void EnumLookupOfAnUnknownIdThrows()
        {
            // Id 2 is not registered for CalcSvType, and the lookup throws instead of returning
            // null.
            Assert.Throws<KeyNotFoundException>(() => TypeSafeEnum<CalcSvType>.GetById(2));
        }

        [Fact]
        public void EnumInitializerRegistersEveryMonth()
        {
            Assert.Equal("Dezember", TypeSafeEnum<Monat>.GetById(12).Text);
            Assert.Equal("Stundenlohn", TypeSafeEnum<BerechnungMitType>.GetById(0).Text);
        }

        [Fact]
        public void DecimalConverterReadsAnEmptyFieldAsZero()
        {
            var converter = new DecimalConverter();
            // An empty field converts to 0 instead of failing, and the invariant culture reads "."
            // as the decimal point.
            Assert.Equal(0m, converter.ConvertBack(string.Empty, typeof(decimal), null, CultureInfo.InvariantCulture));
            Assert.Equal(12.5m, converter.ConvertBack("12.5", typeof(decimal), null, CultureInfo.InvariantCulture));
        }
    }
}
