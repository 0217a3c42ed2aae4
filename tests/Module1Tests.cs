/*
 * Checks that clearParamArray drops staged values: the second SaveAll writes only parameter 0 as
 * 31, and parameter 1 keeps the 7 saved earlier because its staged 9 was cleared.
 */
using Xunit;

namespace FENSAREL.Tests
{
    public class Module1Tests : Ui
    {
        [Fact]
        public void Save_all_sends_only_what_was_staged_since_the_last_clear()
        {
            Module1.clearParamArray();
            Module1.LoadSaveParam(0, 30);
            Module1.LoadSaveParam(1, 7);
            Module1.SaveAll();

            Module1.clearParamArray();
            Module1.LoadSaveParam(1, 9);
            Module1.clearParamArray();
            Module1.LoadSaveParam(0, 31);
            Module1.SaveAll();

            Assert.Equal(31, DriveParam(0));
            Assert.Equal(7, DriveParam(1));
        }
    }
}
