/*
 * Covers start-up and licensing: the evaluation dialog shown on first display, its buy and exit
 * buttons, refused activation keys, a key saved in the registry, how the plan and mode affect
 * batch conversion, the about box and help links, and both exit commands. Most tests build their
 * own Form1, either directly or through Driver.Start, and dispose it themselves.
 */
namespace OSTtoPSTConverter.Tests
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using NUnit.Framework;
    using RuntimeInitializer;

    [TestFixture]
    [Apartment(System.Threading.ApartmentState.STA)]
    public class StartTests
    {
        [Test]
        public void StartShowsTheEvaluationDialogThenTheTrialWindow()
        {
            AppInitializer.ibNi561zeMFBu();
            Form1 form = new Form1();
            Form dialog = null;
            // Showing the form and pumping events lets the evaluation dialog appear; the callback
            // keeps it and presses Continue.
            Driver.Run(() => { form.Show(); Application.DoEvents(); }, d => { dialog = d; Driver.Click("continueButton")(d); });
            Assert.IsInstanceOf<EvaluationsDlg>(dialog);
            Assert.IsTrue(dialog.IsDisposed || !dialog.Visible);
            Assert.AreEqual("OSTtoPSTConverter - Trial", form.Text);
            Assert.AreEqual("TRIAL", Driver.Get(form, "mWvTr3EdQE"));
            Assert.AreEqual(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Driver.Get(form, "owRvSAEcvy"));
            StringAssert.EndsWith(Form1.PdName, Driver.Find<Label>(dialog, "productLabel").Text);
            form.Dispose();
        }

        [Test]
        public void BuyNowOpensTheBuyAddressAndExitEndsTheProgram()
        {
            Form1 form = new Form1();
            string opened = null;
            // Opens records what the buy button tries to start; exit then ends the program from
            // inside the dialog.
            Driver.Run(() => { form.Show(); Application.DoEvents(); }, d => { opened = Driver.Opens(() => Driver.Click("buyButton")(d)); Driver.Click("exitButton")(d); });
            Assert.That(opened, Does.Contain(Form1.pd_buyurl).Or.Contain("Win32Exception"));
            // Exit in the evaluation dialog also disposes the main window.
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void ActivationRefusesEveryKeyAndTheWindowsStayUsable()
        {
            Form1 form = Driver.Start();
            bool enabled = false;
            // Each key attempt gives one message: a blank key is asked for again, and any other
            // key is refused.
            Action<Form> tryKeys = d =>
            {
                Driver.Fill("activateButton", "keyTextBox", " ")(d);
                Driver.Fill("activateButton", "keyTextBox", "ABCD-1234")(d);
                d.Close();
            };
            var messages = Driver.Run(() => Driver.Item(form, "DashSettingsToolStripButton").PerformClick(), tryKeys);
            // Activate in the evaluation dialog opens the key dialog, which tryKeys handles; the
            // evaluation dialog's Enabled state is read after that returns.
            messages.AddRange(Driver.Run(() => new EvaluationsDlg().ShowDialog(), d => { Driver.Click("activateButton")(d); enabled = d.Enabled; d.Close(); }, tryKeys));
            string empty = "Please enter your activation key.", refused = "The activation server refused this key.";
            CollectionAssert.AreEqual(new[] { empty, refused, empty, refused }, messages);
            Assert.IsTrue(enabled);
            Assert.IsTrue(form.Enabled);
            Assert.AreEqual("OSTtoPSTConverter - Trial", form.Text);
            form.Dispose();
        }

        [Test]
        public void ASavedKeyIsAskedAboutAndRefused()
        {
            // Runs with a saved key so start-up finds it; the finally block removes the subkey so
            // other tests start without one.
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\OSTtoPSTConverter", "Key", "SAVED-KEY");
            try
            {
                Form1 form = Driver.Start();
                Assert.AreEqual("TRIAL", Driver.Get(form, "mWvTr3EdQE"));
                Assert.AreEqual("Free Evaluation", ((License)Driver.Get(form, "License")).Plan);
                form.Dispose();
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\OSTtoPSTConverter");
            }
        }

        [Test]
        public void TheEvaluationPlanGetsItsMessageAndTrialModeWithoutALicenceTheModeGoesOn()
        {
            Form1 form = Driver.Start();
            BatchExport batch = null;
            // Under the evaluation plan, batch conversion shows the notice and its dialog gets
            // TRIAL.
            var messages = Driver.Run(() => Driver.Item(form, "RapidConvertToolStripButton").PerformClick(), d => { batch = (BatchExport)d; d.Close(); });
            CollectionAssert.AreEqual(new[] { "This facility is not available in evaluation version" }, messages);
            Assert.AreEqual("TRIAL", batch.SoftwareAs);
            // With no License object, the form's mode value passes through unchanged and no notice
            // appears.
            Driver.Set(form, "License", null);
            Driver.Set(form, "mWvTr3EdQE", "MODE");
            messages = Driver.Run(() => Driver.Item(form, "RapidConvertToolStripButton").PerformClick(), d => { batch = (BatchExport)d; d.Close(); });
            CollectionAssert.IsEmpty(messages);
            Assert.AreEqual("MODE", batch.SoftwareAs);
            form.Dispose();
        }

        [Test]
        public void AboutHelpAndTutorial()
        {
            Form1 form = Driver.Start();
            var messages = Driver.Run(() => Driver.Item(form, "AboutToolStripMenuItem").PerformClick());
            StringAssert.Contains("Product Name\nVersion 6.5", messages[0]);
            foreach (string item in new[] { "helpToolStripMenuItem", "onlineHelpAndTutorialToolStripMenuItem" })
            {
                string opened = Driver.Opens(Driver.Item(form, item).PerformClick);
                // Passes the item name as the failure message, so a failure shows which menu item
                // broke.
                Assert.That(opened, Does.Contain("https://").Or.Contain("Win32Exception"), item);
            }

            form.Dispose();
        }

        [Test]
        public void BothExitsCloseTheProgram()
        {
            foreach (string exit in new[] { "ExitApplicationtoolStripButton", "ExitAppToolStripMenuItem" })
            {
                // A new form for each exit, because the first exit disposes the form.
                Form1 form = Driver.Start();
                Driver.Item(form, exit).PerformClick();
                Assert.IsTrue(form.IsDisposed, exit);
            }
        }
    }
}
