/*
 * Editable input for the gross-net calculation, mixing TypeSafeEnum-typed choices such as
 * Bundesland and CalcSvType with plain numbers and flags; GetInput turns the current state into a
 * BruttoNettoInput.
 */
using velvirio.mobile.model.Constant;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.contract
{
    public interface IBruttoNettoInputModel
    {
        Bundesland Bundesland { get; set; }
        int Jahr { get; set; }
        /// <summary>
        /// Month is a plain int here, not the Monat class, whose ids run 1 to 12.
        /// </summary>
        int Monat { get; set; }
        CalcTimeType CalcTimeType { get; set; }
        CalcDirectionType CalcDirection { get; set; }
        CalcSvType CalcSvType { get; set; }
        bool Mitarbeitervorsorgekasse { get; set; }
        decimal Bezug { get; set; }
        bool Alleinverdienerabsetzbetrag { get; set; }
        int AvabKinder { get; set; }
        CalcPendlerFahrten CalcPendlerFahrten { get; set; }
        decimal Pendlerkm { get; set; }
        bool Pendlergross { get; set; }
        int AnzahlKinderUnder18 { get; set; }
        int AnzahlKinderOver18 { get; set; }
        bool GeteilterBonus { get; set; }
        decimal Sachbezug { get; set; }
        decimal Freibetrag { get; set; }


        BruttoNettoInput GetInput();
    }
}
