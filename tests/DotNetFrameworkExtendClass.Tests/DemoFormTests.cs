/*
 * Drives DemoForm's AsyncSQL button through its private fields and checks what reaches the TBox
 * text box. The first click runs with Stubs.StartSqlServer serving on 14330 and must list three
 * rows. The second click runs after that server is disposed and must give some text and leave the
 * button enabled. ClickAndWait pumps messages until the box has text, so the test can wait for the
 * click's work to reach the box.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Demo;
using Xunit;

namespace DotNetFrameworkExtendClass.Tests
{
    public class DemoFormTests
    {
        [Fact]
        public void AsyncSQL_ListsTheRowsOrTheErrorInTBox()
        {
            using (DemoForm form = new DemoForm())
            {
                form.Show();
                Button button = Field<Button>(form, "AsyncSQL");
                RichTextBox box = Field<RichTextBox>(form, "TBox");
                using (Stubs.StartSqlServer(14330))
                {
                    Assert.Equal(new[] { "1 Apple", "2 Banana", "3 Cherry" }, ClickAndWait(button, box).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
                }
                // ClickAndWait stops at the first non-empty text, so without this it would return
                // the old rows at once.
                box.Text = "";
                Assert.NotEmpty(ClickAndWait(button, box));
                Assert.True(button.Enabled);
            }
        }

        private static string ClickAndWait(Button button, RichTextBox box)
        {
            button.PerformClick();
            Stopwatch watch = Stopwatch.StartNew();
            // After 20 seconds the text is returned as it is, so an empty box fails the asserts
            // instead of hanging the test.
            while (box.Text == "" && watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                Application.DoEvents();
            }
            return box.Text;
        }

        private static T Field<T>(DemoForm form, string name)
        {
            return (T)typeof(DemoForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
