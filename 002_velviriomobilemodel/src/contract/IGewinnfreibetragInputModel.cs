/*
 * Editable Gewinnfreibetrag inputs matching GFBInput property for property; GetInput builds that
 * GFBInput from them.
 */
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.contract
{
    public interface IGewinnFreibetragInputModel
    {
        int Jahr { get; set; }

        decimal BemessungsGrundlage { get; set; }

        decimal Investitionen { get; set; }


        decimal Gewinn { get; set; }

        bool AVAB { get; set; }

        int KinderAnzahl { get; set; }

        GFBInput GetInput();
    }
}
