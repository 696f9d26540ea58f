/*
 * Hosts the note search dialog as a standalone desktop app. Each command-line argument after the
 * program path becomes one lyric, and every selection is printed to standard output as
 * space-separated indices.
 */
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Themes.Fluent;
using OpenUtau.App.ViewModels;
using OpenUtau.App.Views;

namespace OpenUtau.App {
    public class App : Application {
        public override void Initialize() {
            Styles.Add(new FluentTheme());
            // Fills the four menu text resources; the empty suffix gives the base key itself.
            foreach (var (key, text) in new[] { ("", "Search Note"), (".prev", "Prev"), (".next", "Next"), (".all", "All") }) {
                Resources["pianoroll.menu.searchnote" + key] = text;
            }
        }

        public override void OnFrameworkInitializationCompleted() {
            ((IClassicDesktopStyleApplicationLifetime)ApplicationLifetime!).MainWindow = new SearchNoteDialog {
                DataContext = new SearchNoteViewModel(Environment.GetCommandLineArgs()[1..],
                    indices => Console.WriteLine(string.Join(" ", indices))),
            };
        }

        public static void Main(string[] args) =>
            AppBuilder.Configure<App>().UsePlatformDetect().StartWithClassicDesktopLifetime(args);
    }
}
