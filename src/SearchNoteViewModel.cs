/*
 * Selects the indices of lyrics that exactly equal the search word, either all at once or one at a
 * time; last keeps the previous pick so next and prev step through the matches and wrap around.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace OpenUtau.App.ViewModels {
    public partial class SearchNoteViewModel(IList<string> lyrics, Action<int[]> select) : ObservableObject {
        [ObservableProperty] string searchWord = "";
        [ObservableProperty] int count;
        int last = -1;

        partial void OnSearchWordChanged(string value) => Count = Matches().Length;

        int[] Matches() => Enumerable.Range(0, lyrics.Count).Where(i => lyrics[i] == SearchWord).ToArray();

        [RelayCommand]
        void Select(string how) {
            var matches = Matches();
            if (matches.Length > 0) {
                // With matches 0 and 2, next after 2 wraps to 0, and prev from -1 wraps to 2.
                select(how == "all" ? matches : [last = how == "next"
                    ? matches.FirstOrDefault(i => i > last, matches[0])
                    : matches.LastOrDefault(i => i < last, matches[^1])]);
            }
        }

        /// <summary>
        /// Resets so the next step starts over from the first or last match.
        /// </summary>
        public void OnClose() => last = -1;
    }
}
