/*
 * Covers the licence gate: the pro-only share command, the upgrade form's activation checks, and
 * the share address built from a project's fields. Each test answers the dialogs it expects inside
 * a Dialogs scope and then checks the message texts collected in that scope.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using hoverCraft;
using Xunit;

namespace HoverCraft.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void TheProCommandIsRefusedWithTheUpgradePrompt()
        {
            using (TestApp app = TestApp.Start())
            {
                using (Dialogs answers = new Dialogs(Dialogs.Button("No")))
                {
                    // Answering No dismisses the prompt and nothing else opens, so the scope
                    // collects exactly one message.
                    app.Click("ShareMenuItem");
                    Assert.StartsWith("hoverCraft Preview Mode: Hi.  This menu item is a \"Pro\" feature", answers.Messages.Single());
                }
                string shown = null;
                // Yes opens the upgrade form. The handler records the form's type name and posts
                // Close through BeginInvoke, so the form closes after it has finished showing
                // rather than during the handler.
                using (new Dialogs(Dialogs.Button("Yes"), f => { shown = f.GetType().Name; f.BeginInvoke(new Action(f.Close)); }))
                {
                    app.Click("ShareMenuItem");
                }
                Assert.Equal("IntelliLockNonProForm", shown);
            }
        }

        [Fact]
        public void ActivationCodesAreRefused()
        {
            using (IntelliLockNonProForm upgrade = new IntelliLockNonProForm())
            {
                upgrade.Show();
                using (Dialogs answers = new Dialogs(Dialogs.Button("OK")))
                {
                    upgrade.ActivateButton.PerformClick();
                    TestApp.Pump();
                    Assert.Equal("Activation Code: You did not provide an Activation Code.", answers.Messages.Single());
                }
                Assert.True(upgrade.ActivateButton.Enabled);

                // A code that is present but not accepted gets a message with nothing before the
                // colon. It also leaves the button disabled and the wait label hidden, unlike the
                // empty-code case above.
                upgrade.ActivationCodeTextBox.Text = "ABCD-1234";
                using (Dialogs answers = new Dialogs(Dialogs.Button("OK")))
                {
                    upgrade.ActivateButton.PerformClick();
                    TestApp.Pump();
                    Assert.Equal(": This Activation Code is not valid.", answers.Messages.Single());
                }
                Assert.False(upgrade.ActivateButton.Enabled);
                Assert.False(upgrade.WaitLabel.Visible);
            }
        }

        [Fact]
        public void TheShareAddressCarriesTheProjectPageAndTitle()
        {
            using (Facebook share = new Facebook())
            {
                share.currentProjectPath = "/home/me/hoverCraft";
                share.projectName = "Harbour";
                share.title = "Harbour tour";
                // The page path is currentProjectPath/projectName/projectName.html as a file URL.
                // The colon and slashes are percent-encoded in u, and the title's space becomes
                // %20 in t.
                Assert.Equal("https://www.facebook.com/sharer/sharer.php?u=file%3A%2F%2F%2Fhome%2Fme%2FhoverCraft%2FHarbour%2FHarbour.html&t=Harbour%20tour",
                    share.ShareAddress);
            }
        }
    }
}
