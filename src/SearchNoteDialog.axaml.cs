/*
 * Window that loads its XAML layout and tells a SearchNoteViewModel data context when the window
 * is closing.
 */
using Avalonia.Controls;
using OpenUtau.App.ViewModels;
using Avalonia.Markup.Xaml;

namespace OpenUtau.App.Views {
    public class SearchNoteDialog : Window {
        public SearchNoteDialog() {
            InitializeComponent();
            Closing += (s, e) => {
                // Skipped when DataContext is null or of another type.
                if (DataContext is SearchNoteViewModel vm) {
                    vm.OnClose();
                }
            };
        }

        public void InitializeComponent(bool loadXaml = true, bool attachDevTools = true) {
            if (loadXaml) {
                AvaloniaXamlLoader.Load(this);
            }
        }
    }
}
