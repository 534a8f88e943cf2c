/*
 * Forces the static initializers of nine TypeSafeEnum subclasses so their readonly instances exist
 * and sit in each type's registry before any lookup.
 */
using System.Runtime.CompilerServices;

namespace velvirio.mobile.model.Constant
{
    public static class EnumInitializer
    {
        public static void InitializeLicenseEnums()
        {
            InitStaticFields<CalcTimeType>();
            InitStaticFields<CalcDirectionType>();
            InitStaticFields<CalcSvType>();
            InitStaticFields<CalcDate>();
            InitStaticFields<CalcPendlerFahrten>();
            InitStaticFields<Bundesland>();
            InitStaticFields<BerechnungMitType>();
            InitStaticFields<CalcLstTimeType>();
            InitStaticFields<Monat>();
        }
        private static void InitStaticFields<T>()
        {
            // The int conversions read the base class Dictionary, which does not trigger the
            // subclass field initializers; repeat calls do nothing, as a class constructor runs
            // only once.
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);

        }
    }
}
