/*
 * Backs a gross/net salary calculator screen with a view model. The input properties read and
 * write one shared input model. A calculation sends that model to LohnService and keeps the
 * returned output model, and the output properties read from it, showing zero until a result
 * exists. Results, input resets and version data reach bound controls through property-change
 * notifications, which are queued on the main thread. The version and relief requests check
 * connectivity first and send an "Alert" message instead of calling the service when no internet
 * is available.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using velvirio.mobile.model.Common;
using velvirio.mobile.model.Constant;
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;
using velvirio.mobile.vmbase.@base;
using Xamarin.Essentials;
using Xamarin.Forms;
using Connectivity = Xamarin.Essentials.Connectivity;

namespace velvirio.mobile.bn.viewmodel
{
    public class BruttoNettoViewModel : BaseViewModel
    {
        /// <summary>
        /// Holds the chosen year. It is copied into the input model only right before a calculation
        /// or relief request, not when it is set.
        /// </summary>
        private YearSet _selectedYear;

        /// <summary>
        /// Shared by every input property and sent whole to LohnService. It must be assigned before
        /// any input property is read; SetDefault replaces the instance, so nothing else should
        /// keep a reference to an older one.
        /// </summary>
        internal IBruttoNettoInputModel _inputModel;

        /// <summary>
        /// Stays null until the first successful calculation, which is why every output property
        /// falls back to decimal.Zero. A failed calculation leaves the previous result in place.
        /// </summary>
        private IBruttoNettoOutputModel _outputModel;

        private bool _isSizeChanged;

        public System.Windows.Input.ICommand BmfEntlastungCommand { get; }

        /// <summary>
        /// Oldest year offered in YearList.
        /// </summary>
        private readonly int _minYear = 2011;

        public BruttoNettoViewModel()
        {
            // The task is not awaited, so the constructor returns before the version data arrives,
            // and an exception rethrown by GetVersion stays inside the discarded task.
            Task.Run(async () =>
            {
                await GetVersion();
            });

            // Builds the years from _minYear up to the clock's current year inclusive, newest
            // first. For example, if the clock year were 2015 the count would be 2015 - 2011 + 1 =
            // 5, giving 2015, 2014, 2013, 2012, 2011.
            YearList = Enumerable.Range(_minYear, DateTime.Now.Year - _minYear + 1).Select(x => new YearSet(x, x.ToString())).OrderByDescending(x => x.Year).ToList();
            // YearList is already sorted descending, so this picks the current year. Year and
            // month are set before _inputModel is assigned, which works only because neither
            // setter touches the input model.
            SelectedYear = YearList.OrderByDescending(e => e.Year).First();
            // Converts the current month number (1–12) through the Monat cast. Its Id is what is
            // later sent to the service.
            SelectedMonth = (Monat) DateTime.Now.Month;
            // Assigned last; input getters would fail on a null model if a binding read them
            // before this point.
            _inputModel = LohnService.GetDefaultBruttoNettoInput();
        }

        public List<YearSet> YearList { get; set; }

        public YearSet SelectedYear
        {
            get => _selectedYear;
            set
            {
                // Raises change events for the two flags that depend on the year, but not for
                // SelectedYear itself.
                _selectedYear = value;
                OnPropertyChanged(GetPropertyName(() => IsAb2019));
                OnPropertyChanged(GetPropertyName(() => EntlastungEnabled));
            }
        }

        public Monat SelectedMonth { get; set; }

        /// <summary>
        /// Because YearList never goes past the clock's year, this is true only for the newest
        /// entry. With the clock at year N, year N gives N &gt; N−1 (true) and N−1 gives false; a
        /// null selection counts as 0 and gives false.
        /// </summary>
        public bool EntlastungEnabled => (SelectedYear?.Year ?? 0) > (DateTime.Now.Year - 1);

        /// <summary>
        /// Compares Ids rather than object references, so an equal time type from another instance
        /// still counts as monthly.
        /// </summary>
        public bool IsMonthly => SelectedTimeType.Id == CalcTimeType.Monthly.Id;

        /// <summary>
        /// True from 2019 on; a null selection yields 0 and therefore false.
        /// </summary>
        public bool IsAb2019 => (SelectedYear?.Year ?? 0) >= 2019;

        /// <summary>
        /// True when PendlerKm is at least 2; for example 1.5 gives false and 2 gives true.
        /// </summary>
        public bool IsPenderKmLt2 => PendlerKm >= 2;

        public bool IsSizeChanged
        {
            get => _isSizeChanged;
            // Uses SetProperty so that bound layouts are notified of the change.
            set => SetProperty(ref _isSizeChanged, value);
        }

        public void OnSizeChanged(bool verticalLayout)
        {
            IsSizeChanged = verticalLayout;
        }

        //Allgemein
        public CalcTimeType SelectedTimeType
        {
            get => _inputModel.CalcTimeType;
            set
            {
                // Raises IsMonthly by hand because it is computed from this value and has no
                // setter of its own.
                _inputModel.CalcTimeType = value;
                OnPropertyChanged(GetPropertyName(() => IsMonthly));
            }
        }

        public CalcDirectionType SelectedDirectionType
        {
            get => _inputModel.CalcDirection;
            set => _inputModel.CalcDirection = value;
        }

        public decimal Bezug
        {
            get => _inputModel.Bezug;
            set => _inputModel.Bezug = value;
        }

        public CalcSvType SelectedSvType
        {
            get => _inputModel.CalcSvType;
            set => _inputModel.CalcSvType = value;
        }

        //Steuer
        public bool Alleinverdienerabsetzbetrag
        {
            get => _inputModel.Alleinverdienerabsetzbetrag;
            set
            {
                _inputModel.Alleinverdienerabsetzbetrag = value;

                // Clearing the flag also resets the child count to 0, so a stale count is not sent
                // with a disabled allowance. Setting it to true leaves AvabKinder unchanged.
                if (!Alleinverdienerabsetzbetrag)
                {
                    _inputModel.AvabKinder = 0;
                    OnPropertyChanged(GetPropertyName(() => AvabKinder));
                }

                OnPropertyChanged(GetPropertyName(() => Alleinverdienerabsetzbetrag));
            }
        }

        public int AvabKinder
        {
            get => _inputModel.AvabKinder;
            set => _inputModel.AvabKinder = value;
        }

        public Bundesland SelectedBundesland
        {
            get => _inputModel.Bundesland;
            set => _inputModel.Bundesland = value;
        }

        public decimal PendlerKm
        {
            get => _inputModel.Pendlerkm;
            set
            {
                // Raises IsPenderKmLt2, which depends on this distance.
                _inputModel.Pendlerkm = value;
                OnPropertyChanged(GetPropertyName(() => IsPenderKmLt2));
            }
        }

        public bool PendlerGross
        {
            get => _inputModel.Pendlergross;
            set => _inputModel.Pendlergross = value;
        }

        public CalcPendlerFahrten SelectedPendlerFahrten
        {
            get => _inputModel.CalcPendlerFahrten;
            set => _inputModel.CalcPendlerFahrten = value;
        }

        //Sozialversicherung
        public bool Mitarbeitervorsorgekasse
        {
            get => _inputModel.Mitarbeitervorsorgekasse;
            set => _inputModel.Mitarbeitervorsorgekasse = value;
        }

        public decimal Sachbezug
        {
            get => _inputModel.Sachbezug;
            set => _inputModel.Sachbezug = value;
        }

        public decimal Freibetrag
        {
            get => _inputModel.Freibetrag;
            set => _inputModel.Freibetrag = value;
        }

        public int KinderBis17
        {
            get => _inputModel.AnzahlKinderUnder18;
            set => _inputModel.AnzahlKinderUnder18 = value;
        }

        public int KinderAb18
        {
            get => _inputModel.AnzahlKinderOver18;
            set => _inputModel.AnzahlKinderOver18 = value;
        }

        public bool GeteilterBonus
        {
            get => _inputModel.GeteilterBonus;
            set => _inputModel.GeteilterBonus = value;
        }

        //Out
        public decimal BruttoMonat => _outputModel?.Brutto ?? decimal.Zero;

        /// <summary>
        /// Output properties return 0 until the first calculation has set _outputModel.
        /// </summary>
        public decimal BruttoMonat13 => _outputModel?.Brutto ?? decimal.Zero;

        public decimal BruttoMonat14 => _outputModel?.Brutto ?? decimal.Zero;

        public decimal BruttoJahr => _outputModel?.Bruttojahr ?? decimal.Zero;

        public decimal SvMonat => _outputModel?.Sv ?? decimal.Zero;

        public decimal SvMonat13 => _outputModel?.Svsz1 ?? decimal.Zero;

        public decimal SvMonat14 => _outputModel?.Svsz2 ?? decimal.Zero;

        public decimal SvJahr => _outputModel?.Svjahr ?? decimal.Zero;

        public decimal LstMonat => _outputModel?.Lst ?? decimal.Zero;

        public decimal LstMonat13 => _outputModel?.Lstsz1 ?? decimal.Zero;

        public decimal LstMonat14 => _outputModel?.Lstsz2 ?? decimal.Zero;

        public decimal LstJahr => _outputModel?.Lstjahr ?? decimal.Zero;

        public decimal NettoMonat => _outputModel?.Netto ?? decimal.Zero;

        public decimal NettoMonat13 => _outputModel?.Nettosz1 ?? decimal.Zero;

        public decimal NettoMonat14 => _outputModel?.Nettosz2 ?? decimal.Zero;

        public decimal NettoJahr => _outputModel?.Nettojahr ?? decimal.Zero;


        public decimal SvDgMonat => _outputModel?.Svdg ?? decimal.Zero;

        public decimal SvDgMonat13 => _outputModel?.Svdgsz1 ?? decimal.Zero;

        public decimal SvDgMonat14 => _outputModel?.Svdgsz2 ?? decimal.Zero;

        public decimal SvDgJahr => _outputModel?.Svdgjahr ?? decimal.Zero;

        public decimal DbDgMonat => _outputModel?.Db ?? decimal.Zero;

        public decimal DbDgMonat13 => _outputModel?.Dbsz1 ?? decimal.Zero;

        public decimal DbDgMonat14 => _outputModel?.Dbsz2 ?? decimal.Zero;

        public decimal DbDgJahr => _outputModel?.Dbjahr ?? decimal.Zero;

        public decimal DzDgMonat => _outputModel?.Dz ?? decimal.Zero;

        public decimal DzDgMonat13 => _outputModel?.Dzsz1 ?? decimal.Zero;

        public decimal DzDgMonat14 => _outputModel?.Dzsz2 ?? decimal.Zero;

        public decimal DzDgJahr => _outputModel?.Dzjahr ?? decimal.Zero;

        public decimal KostDgMonat => _outputModel?.Kost ?? decimal.Zero;

        public decimal KostDgMonat13 => _outputModel?.Kostsz1 ?? decimal.Zero;

        public decimal KostDgMonat14 => _outputModel?.Kostsz2 ?? decimal.Zero;

        public decimal KostDgJahr => _outputModel?.Kostjahr ?? decimal.Zero;

        public decimal MvkDgMonat => _outputModel?.Mvk ?? decimal.Zero;

        public decimal MvkDgMonat13 => _outputModel?.Mvksz1 ?? decimal.Zero;

        public decimal MvkDgMonat14 => _outputModel?.Mvksz2 ?? decimal.Zero;

        public decimal MvkDgJahr => _outputModel?.Mvkjahr ?? decimal.Zero;

        public decimal DgabgMonat => _outputModel?.Dgabg ?? decimal.Zero;

        public decimal DgabgMonat13 => _outputModel?.Dgabgsz1 ?? decimal.Zero;

        public decimal DgabgMonat14 => _outputModel?.Dgabgsz2 ?? decimal.Zero;

        public decimal DgabgJahr => _outputModel?.Dgabgjahr ?? decimal.Zero;

        /// <summary>
        /// The total is computed from gross plus Dgabg; for example Brutto 3000 and Dgabg 900 give
        /// 3900. This makes it 0 before any calculation.
        /// </summary>
        public decimal GesamtMonat => BruttoMonat + DgabgMonat;

        public decimal GesamtMonat13 => BruttoMonat13 + DgabgMonat13;

        public decimal GesamtMonat14 => BruttoMonat14 + DgabgMonat14;

        public decimal GesamtJahr => BruttoJahr + DgabgJahr;

        /// <summary>
        /// Restores the service defaults and recalculates. It leaves the selected year and month as
        /// they are, since they live outside the input model.
        /// </summary>
        public void SetDefault()
        {
            _inputModel = LohnService.GetDefaultBruttoNettoInput();
            ExecuteOnCalcCommand();
            // Queued on the main thread so that bound controls reread every input from the new
            // model instance; without it the UI would keep showing the replaced values.
            Device.BeginInvokeOnMainThread(NotifyInputChanged);
        }

        /// <summary>
        /// Raises a change event for every input and flag, because replacing _inputModel changes
        /// all of them at once. Any new input property must be added here, or SetDefault will not
        /// refresh it.
        /// </summary>
        protected override void NotifyInputChanged()
        {
            OnPropertyChanged(GetPropertyName(() => IsMonthly));
            OnPropertyChanged(GetPropertyName(() => IsAb2019));
            OnPropertyChanged(GetPropertyName(() => IsPenderKmLt2));

            OnPropertyChanged(GetPropertyName(() => SelectedYear));
            OnPropertyChanged(GetPropertyName(() => SelectedMonth));
            OnPropertyChanged(GetPropertyName(() => SelectedTimeType));
            OnPropertyChanged(GetPropertyName(() => SelectedDirectionType));

            OnPropertyChanged(GetPropertyName(() => Bezug));

            OnPropertyChanged(GetPropertyName(() => SelectedSvType));

            //Steuer
            OnPropertyChanged(GetPropertyName(() => Alleinverdienerabsetzbetrag));
            OnPropertyChanged(GetPropertyName(() => AvabKinder));

            OnPropertyChanged(GetPropertyName(() => PendlerKm));
            OnPropertyChanged(GetPropertyName(() => PendlerGross));
            OnPropertyChanged(GetPropertyName(() => SelectedPendlerFahrten));

            //Sozialversicherung
            OnPropertyChanged(GetPropertyName(() => Sachbezug));
            OnPropertyChanged(GetPropertyName(() => Mitarbeitervorsorgekasse));
            OnPropertyChanged(GetPropertyName(() => Freibetrag));
            OnPropertyChanged(GetPropertyName(() => KinderBis17));
            OnPropertyChanged(GetPropertyName(() => KinderAb18));
            OnPropertyChanged(GetPropertyName(() => GeteilterBonus));

            OnPropertyChanged(GetPropertyName(() => SelectedBundesland));
        }

        /// <summary>
        /// Raises a change event for every output, including the derived totals, because one
        /// calculation replaces the whole output model. Any new output property must be listed here
        /// to refresh.
        /// </summary>
        protected override void NotifyOutputChanged()
        {
            OnPropertyChanged(GetPropertyName(() => BruttoMonat));
            OnPropertyChanged(GetPropertyName(() => BruttoMonat13));
            OnPropertyChanged(GetPropertyName(() => BruttoMonat14));
            OnPropertyChanged(GetPropertyName(() => BruttoJahr));

            OnPropertyChanged(GetPropertyName(() => SvMonat));
            OnPropertyChanged(GetPropertyName(() => SvMonat13));
            OnPropertyChanged(GetPropertyName(() => SvMonat14));
            OnPropertyChanged(GetPropertyName(() => SvJahr));

            OnPropertyChanged(GetPropertyName(() => LstMonat));
            OnPropertyChanged(GetPropertyName(() => LstMonat13));
            OnPropertyChanged(GetPropertyName(() => LstMonat14));
            OnPropertyChanged(GetPropertyName(() => LstJahr));

            OnPropertyChanged(GetPropertyName(() => NettoMonat));
            OnPropertyChanged(GetPropertyName(() => NettoMonat13));
            OnPropertyChanged(GetPropertyName(() => NettoMonat14));
            OnPropertyChanged(GetPropertyName(() => NettoJahr));

            OnPropertyChanged(GetPropertyName(() => SvDgMonat));
            OnPropertyChanged(GetPropertyName(() => SvDgMonat13));
            OnPropertyChanged(GetPropertyName(() => SvDgMonat14));
            OnPropertyChanged(GetPropertyName(() => SvDgJahr));

            OnPropertyChanged(GetPropertyName(() => DbDgMonat));
            OnPropertyChanged(GetPropertyName(() => DbDgMonat13));
            OnPropertyChanged(GetPropertyName(() => DbDgMonat14));
            OnPropertyChanged(GetPropertyName(() => DbDgJahr));

            OnPropertyChanged(GetPropertyName(() => DzDgMonat));
            OnPropertyChanged(GetPropertyName(() => DzDgMonat13));
            OnPropertyChanged(GetPropertyName(() => DzDgMonat14));
            OnPropertyChanged(GetPropertyName(() => DzDgJahr));

            OnPropertyChanged(GetPropertyName(() => KostDgMonat));
            OnPropertyChanged(GetPropertyName(() => KostDgMonat13));
            OnPropertyChanged(GetPropertyName(() => KostDgMonat14));
            OnPropertyChanged(GetPropertyName(() => KostDgJahr));

            OnPropertyChanged(GetPropertyName(() => MvkDgMonat));
            OnPropertyChanged(GetPropertyName(() => MvkDgMonat13));
            OnPropertyChanged(GetPropertyName(() => MvkDgMonat14));
            OnPropertyChanged(GetPropertyName(() => MvkDgJahr));

            OnPropertyChanged(GetPropertyName(() => DgabgMonat));
            OnPropertyChanged(GetPropertyName(() => DgabgMonat13));
            OnPropertyChanged(GetPropertyName(() => DgabgMonat14));
            OnPropertyChanged(GetPropertyName(() => DgabgJahr));

            OnPropertyChanged(GetPropertyName(() => GesamtMonat));
            OnPropertyChanged(GetPropertyName(() => GesamtMonat13));
            OnPropertyChanged(GetPropertyName(() => GesamtMonat14));
            OnPropertyChanged(GetPropertyName(() => GesamtJahr));
        }

        protected override async Task OnCalcCommand()
        {
            try
            {
                // The year and month are copied into the model here and in GetEntlastung. The
                // SelectedYear and SelectedMonth setters never write them. If no year is selected,
                // this line throws.
                _inputModel.Jahr = SelectedYear.Year;
                _inputModel.Monat = SelectedMonth.Id;
                // _outputModel is assigned only after the await completes successfully; if
                // CalcAsync throws, the earlier result is kept.
                _outputModel = await LohnService.CalcAsync(_inputModel);
            }
            catch (Exception e)
            {
                // The message is written to the console and the exception is rethrown, so the
                // caller still sees the failure.
                Console.WriteLine(e.Message);
                throw;
            }
            finally
            {
                // Runs on both success and failure, so bound outputs are refreshed either way;
                // after a failure they show the previous result.
                Device.BeginInvokeOnMainThread(NotifyOutputChanged);
            }
        }

        public async Task GetVersion()
        {
            // Only an Internet connection counts here. Any other access level skips the service
            // call and sends "Alert" instead.
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                try
                {
                    var velvirioVersion = await LohnService.GetVersion();
                    Summary.VersionSet = velvirioVersion;
                    // Formats the label as "V" followed by the year, a dot and the month; for
                    // example, year 3 and month 7 would give "V3.7".
                    VersionNumber = $"V{velvirioVersion.Year}.{velvirioVersion.Month}";
                    // Each non-empty Major or Minor note becomes one bulleted line ending in a
                    // newline, and an empty one contributes nothing, so the two can be joined
                    // directly.
                    Major = string.IsNullOrEmpty(velvirioVersion.Major)
                        ? string.Empty
                        : "* " + velvirioVersion.Major + "\n";

                    Minor = string.IsNullOrEmpty(velvirioVersion.Minor)
                        ? string.Empty
                        : "* " + velvirioVersion.Minor + "\n";

                    Notify = velvirioVersion.Notify;
                    Highlight = velvirioVersion.Highlight;
                    Annoy = velvirioVersion.Annoy;
                    // The color is set only when Highlight is true and is never cleared here, so a
                    // gold color from an earlier call stays.
                    if (velvirioVersion.Highlight)
                    {
                        NotifyColor = Color.Gold;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    throw;
                }
                finally
                {
                    // Runs in finally, so the labels are raised and "News" is sent even when the
                    // service call threw and the values were not updated. Notify, Highlight and
                    // Annoy are plain properties and get no change event here.
                    UpdateUIValue(() =>
                    {
                        OnPropertyChanged(GetPropertyName(() => VersionNumber));
                        OnPropertyChanged(GetPropertyName(() => Major));
                        OnPropertyChanged(GetPropertyName(() => Minor));
                        OnPropertyChanged(GetPropertyName(() => NotifyColor));
                        MessagingCenter.Send(this, "News");
                    });
                }
            }
            else
            {
                UpdateUIValue(() =>
                {
                    MessagingCenter.Send(this, "Alert");
                });
            }
        }

        public async Task<string> GetEntlastung()
        {
            // Uses the same connectivity rule as GetVersion: without Internet access it alerts and
            // returns an empty string instead of a result.
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                try
                {
                    // Sends the whole input model, with the year and month as currently selected.
                    _inputModel.Jahr = SelectedYear.Year;
                    _inputModel.Monat = SelectedMonth.Id;
                    return await LohnService.CalcEntlastungAsync(_inputModel);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    // Rethrows after logging, so callers must handle failures; only the offline
                    // case returns the empty string.
                    throw;
                }
            }
            else
            {
                UpdateUIValue(() =>
                {
                    MessagingCenter.Send(this, "Alert");
                });
                // An empty string marks the offline case for the caller.
                return string.Empty;
            }
        }

        public bool Notify { get; set; }

        public bool Highlight { get; set; }

        public bool Annoy { get; set; }

        public Color NotifyColor { get; set; }

        /// <summary>
        /// Queues the action on the main thread and returns at once, without waiting for it to run.
        /// </summary>
        public void UpdateUIValue(Action action)
        {
            Device.BeginInvokeOnMainThread(action);
        }

        /// <summary>
        /// The year is read from the clock on every access, so it changes with the current year.
        /// </summary>
        public string Copyright => $"{DateTime.Now.Year} Example Software Ltd";
    }
}
