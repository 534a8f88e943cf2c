// Part of the phone's stand-in: shows the app's current page as text, a numbered line for each
// visible Label (with its colour where it has one), Entry, Picker, Switch and Button, and types, picks, flips and taps on it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace velvirio.mobile.device
{
    public class Screen
    {
        private readonly Application _app;
        private List<View> _controls = new List<View>();

        public Screen(Application app)
        {
            _app = app;
        }

        public Page CurrentPage => (_app.MainPage as NavigationPage)?.CurrentPage ?? _app.MainPage;

        /// <summary>
        /// Lays out the current page as a phone held upright and gives its text, as a renderer would
        /// draw it.
        /// </summary>
        public string Show()
        {
            var page = CurrentPage;
            _app.MainPage.IsPlatformEnabled = true;
            page.IsPlatformEnabled = true;
            page.Layout(new Rectangle(0, 0, 360, 640));

            _controls = Visible(page).Where(e => e is Label || e is Entry || e is Picker || e is Switch || e is Button).ToList();
            var text = new StringBuilder($"== {page.Title} ==\n");
            for (var i = 0; i < _controls.Count; i++)
            {
                text.AppendLine($"{i + 1,3} {Describe(_controls[i])}{(_controls[i].IsEnabled ? string.Empty : " (inaktiv)")}");
            }
            return text.ToString();
        }

        /// <summary>
        /// "N text" types into Entry N or picks that item in Picker N, "N on" and "N off" flip Switch N,
        /// "N" taps Button N; "back" goes back, "offline" and "online" switch airplane mode.
        /// </summary>
        public string Execute(string line)
        {
            var parts = line.Trim().Split(new[] { ' ' }, 2);
            switch (parts[0])
            {
                case "back":
                    _app.MainPage.Navigation.PopAsync();
                    return null;
                case "offline":
                    Connectivity.AirplaneMode = true;
                    return null;
                case "online":
                    Connectivity.AirplaneMode = false;
                    return null;
            }

            if (!int.TryParse(parts[0], out var number) || number < 1 || number > _controls.Count)
            {
                return $"unbekannt: {line}";
            }

            var control = _controls[number - 1];
            var value = parts.Length > 1 ? parts[1] : null;
            if (!control.IsEnabled)
            {
                return $"{number} ist inaktiv";
            }
            switch (control)
            {
                case Entry entry when value != null:
                    entry.Text = value;
                    return null;
                case Picker picker when picker.Items.Contains(value):
                    picker.SelectedIndex = picker.Items.IndexOf(value);
                    return null;
                case Switch toggle when value == "on" || value == "off":
                    toggle.IsToggled = value == "on";
                    return null;
                case Button button when value == null:
                    ((IButtonController) button).SendClicked();
                    return null;
                default:
                    return $"passt nicht zu {number}: {line}";
            }
        }

        private static string Describe(View control)
        {
            switch (control)
            {
                case Label label when label.TextColor != Color.Default:
                    return $"Label  {label.Text} ({ColorName(label.TextColor)})";
                case Label label:
                    return $"Label  {label.Text}";
                case Entry entry:
                    return $"Entry  [{entry.Text}]";
                case Picker picker:
                    return $"Picker <{(picker.SelectedIndex >= 0 ? picker.Items[picker.SelectedIndex] : string.Empty)}>";
                case Switch toggle:
                    return $"Switch {(toggle.IsToggled ? "on" : "off")}";
                default:
                    return $"Button ({((Button) control).Text})";
            }
        }

        private static string ColorName(Color color)
        {
            return typeof(Color).GetFields().FirstOrDefault(f => f.IsStatic && color.Equals(f.GetValue(null)))?.Name ?? color.ToHex();
        }

        private static IEnumerable<View> Visible(Element element)
        {
            foreach (var child in ((IElementController) element).LogicalChildren.OfType<View>().Where(v => v.IsVisible))
            {
                yield return child;
                foreach (var inner in Visible(child))
                {
                    yield return inner;
                }
            }
        }
    }
}
