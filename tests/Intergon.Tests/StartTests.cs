/*
 * Checks that a newly built IntergonForm starts as a new, empty workstand: the title matches one
 * of two accepted strings, and both lists in its private shift-risk data are empty.
 */
using System.Reflection;
using Xunit;

namespace Intergon.Tests
{
    [Collection("Form")]
    public class StartTests
    {
        readonly FormFixture f;
        public StartTests(FormFixture fixture) { f = fixture; }

        [Fact]
        public void FormOpensInFileNewState()
        {
            // The form's state is only meaningful if the fixture shares the same singleton
            // instance.
            Assert.Same(f.Plik, CPlikIntegron.Singleton());
            using (IntergonForm form = new IntergonForm())
            {
                // The field is private, so reflection reads it; a renamed field makes GetField
                // return null and the test throw.
                CPlikIntegron plik = (CPlikIntegron)typeof(IntergonForm).GetField("mPlikIntegron", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Contains(form.Text, new[] { "Nowe stanowisko", "New workstand" });
                Assert.Empty(plik.mShiftRisk.mCzynnosci);
                Assert.Empty(plik.mShiftRisk.mOperacjePodstawowe);
            }
        }
    }
}
