/*
 * Checks that Processing shows PrevMsg in exactly one message box and is no longer visible once
 * ShowDialog returns.
 */
using Xunit;

namespace NormeLia.Tests
{
    public class ProcessingTests
    {
        [Fact]
        public void ShowsThePreviewAndClosesWhenItIsDone()
        {
            using (Processing form = new Processing())
            {
                form.PrevMsg = "0048006900200021";
                Assert.Equal(new[] { "0048006900200021" }, FormDriver.MessageBoxes(() => form.ShowDialog()));
                Assert.False(form.Visible);
            }
        }
    }
}
