/*
 * Drives a MainForm through its pages by clicking its next button, checking after each click that
 * the label and button texts match the ResourceStr strings for that page and that the third click
 * disposes the form; a second form checks that cancel after one step also disposes it.
 */
using Raptor27CustomerUpdater.Resources;
using Xunit;

namespace Raptor27CustomerUpdater.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void NextPagesThroughEveryPageAndCancelCloses()
        {
            var form = new MainForm();
            // The form is shown first because PerformClick raises Click only on a button that can
            // be selected, which requires it to be visible.
            form.Show();
            Assert.Equal(ResourceStr.Title, form.Text);
            Assert.Equal(ResourceStr.guidemessage, form.LabelText.Text);
            Assert.Equal(ResourceStr.next, form.ButtonNext.Text);

            form.ButtonNext.PerformClick();
            Assert.Equal(ResourceStr.updatefw, form.LabelText.Text);
            Assert.Equal(ResourceStr.update, form.ButtonNext.Text);

            form.ButtonNext.PerformClick();
            Assert.Equal(ResourceStr.updatesuccessful, form.LabelText.Text);
            Assert.Equal(ResourceStr.close, form.ButtonNext.Text);
            Assert.False(form.IsDisposed);

            form.ButtonNext.PerformClick();
            Assert.True(form.IsDisposed);

            var cancelled = new MainForm();
            cancelled.Show();
            cancelled.ButtonNext.PerformClick();
            cancelled.ButtonCancel.PerformClick();
            Assert.True(cancelled.IsDisposed);
        }
    }
}
