/*
 * Checks the match count and the step, wrap and reset order of selections over three lyrics.
 */
using OpenUtau.App.ViewModels;

[TestClass]
public class SearchNoteViewModelTests {
    [TestMethod]
    public void FindsCountsAndSelects() {
        var selected = new List<string>();
        var vm = new SearchNoteViewModel(["ka", "a", "ka"], i => selected.Add(string.Join(" ", i)));
        vm.SelectCommand.Execute("next");
        // The empty search word matches no lyric, so nothing is selected.
        Assert.AreEqual(0, selected.Count);
        vm.SearchWord = "ka";
        Assert.AreEqual(2, vm.Count);
        foreach (var how in new[] { "prev", "next", "all" }) {
            vm.SelectCommand.Execute(how);
        }
        vm.OnClose();
        vm.SelectCommand.Execute("next");
        // prev wraps to 2, next wraps to 0, and after closing, next starts again at 0.
        CollectionAssert.AreEqual(new[] { "2", "0", "0 2", "0" }, selected);
    }
}
