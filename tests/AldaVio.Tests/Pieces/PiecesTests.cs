/*
 * Unit tests for the program's smaller parts: per-version folder paths, folder copying, the value
 * validation rules, the licence key rule, the report manifest and band pieces, and WinForms
 * helpers. Each test instance makes its own temp folder in the constructor and deletes it with
 * everything in it in Dispose, so file tests never see each other's files. The dialog tests queue
 * their answers through ModalAnswer before opening the form, because the call that shows a modal
 * form does not return until that form closes. The Workspace collection keeps these tests from
 * running in parallel with other tests in that collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using AldaVio.CustomDXValidationRules;
using AldaVio.HelperClasses;
using AldaVio.ReportDesign;
using AldaVio.Tests.Plugins;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;
using Xunit;

namespace AldaVio.Tests.Pieces
{
    /// <summary>The smaller pieces of the program: paths, validation rules, the licence key rule, report pieces, helpers.</summary>
    [Collection("Workspace")]
    public class PiecesTests : IDisposable
    {
        /// <summary>
        /// A fresh Guid per instance; xUnit builds a new class instance for each test, so every
        /// test starts with an empty folder of its own.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "aldavio-pieces-" + Guid.NewGuid().ToString("N"));

        public PiecesTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The delete is recursive, so files and subfolders a test left behind go with the
            // folder; it throws if a test removed the folder itself.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ApplicationPathsGiveEachVersionsFolders()
        {
            // The common folder ends in a per-version subfolder with a trailing backslash, and the
            // user settings folder is the same tail under LocalApplicationData.
            Assert.EndsWith("\\CubicOrange\\AldaVio\\AldaVio8\\", ApplicationPaths.GetCommonAldaVioFolderPath(AldaVioVersionNumber.AldaVio8));
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\CubicOrange\\AldaVio\\AldaVio5\\",
                ApplicationPaths.GetUserAppSettingsFolderPath(AldaVioVersionNumber.AldaVio5));
            // An enum value with no version behind it gives null from both methods rather than an
            // exception.
            Assert.Null(ApplicationPaths.GetCommonAldaVioFolderPath((AldaVioVersionNumber)99));
            Assert.Null(ApplicationPaths.GetUserAppSettingsFolderPath((AldaVioVersionNumber)99));
        }

        [Fact]
        public void PathingCopiesFolderTreesAndKeepsLocalDrivePaths()
        {
            string src = Path.Combine(dir, "src");
            Directory.CreateDirectory(Path.Combine(src, "sub"));
            File.WriteAllText(Path.Combine(src, "a.dwg"), "new");
            File.WriteAllText(Path.Combine(src, "sub", "b.dwg"), "b");
            Directory.CreateDirectory(Path.Combine(dir, "dst"));
            // dst already holds an older a.dwg that copyDirectory must overwrite, while dst2 does
            // not exist yet and CopyAllDirectories must create it.
            File.WriteAllText(Path.Combine(dir, "dst", "a.dwg"), "old");

            Pathing.copyDirectory(src, Path.Combine(dir, "dst"));
            Pathing.CopyAllDirectories(new DirectoryInfo(src), new DirectoryInfo(Path.Combine(dir, "dst2")));

            foreach (string dst in new[] { "dst", "dst2" })
            {
                // Both targets hold the overwritten top-level file and the file in sub, so both
                // methods walk the tree recursively.
                Assert.Equal("new", File.ReadAllText(Path.Combine(dir, dst, "a.dwg")));
                Assert.Equal("b", File.ReadAllText(Path.Combine(dir, dst, "sub", "b.dwg")));
            }
            // no mapped network drives under Mono
            Assert.Equal("Z:\\jobs\\a.dwg", Pathing.GetUNCPath("Z:\\jobs\\a.dwg"));
            // A bare drive letter that is not mapped counts as local.
            Assert.False(Pathing.IsNetworkPathPath("Z:"));
        }

        [Fact]
        public void SpecialFolderPathOfAFolderNumber()
        {
            // 0x1C is the Windows shell CSIDL number for the local application data folder, so the
            // result must match the .NET special folder path.
            const int CSIDL_LOCAL_APPDATA = 0x1C;
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                SpecialFolderEnum.specialFolders.GetSpecialFolderPath(CSIDL_LOCAL_APPDATA));
        }

        [Fact]
        public void ValidationRulesCheckPathsFileNamesAndNumbers()
        {
            // The first argument is passed as null; each rule judges only the value.
            Assert.True(new NotEmptyNoIllegalPathAndFileChars().Validate(null, "rack.dwg"));
            // The file-name rule refuses a directory separator, while the path rule below accepts
            // the same value.
            Assert.False(new NotEmptyNoIllegalPathAndFileChars().Validate(null, Path.Combine("blocks", "rack.dwg")));
            Assert.False(new NotEmptyNoIllegalPathAndFileChars().Validate(null, ""));
            Assert.True(new NotEmptyNoIllegalPathChars().Validate(null, Path.Combine("blocks", "rack.dwg")));
            // A NUL character is illegal in any path, and null is refused like an empty value.
            Assert.False(new NotEmptyNoIllegalPathChars().Validate(null, "rack\0.dwg"));
            Assert.False(new NotEmptyNoIllegalPathChars().Validate(null, null));
            // The MustExist rule also needs the folder on disk: the test folder passes, a name
            // inside it that was never created fails.
            Assert.True(new NotEmptyNoIllegalPathCharsMustExist().Validate(null, dir));
            Assert.False(new NotEmptyNoIllegalPathCharsMustExist().Validate(null, Path.Combine(dir, "missing")));
            // A decimal value counts as numeric; a word and the empty string do not.
            Assert.True(new NotEmptyMustBeNumeric().Validate(null, "12.5"));
            Assert.False(new NotEmptyMustBeNumeric().Validate(null, "twelve"));
            Assert.False(new NotEmptyMustBeNumeric().Validate(null, ""));
        }

        [Fact]
        public void BlockFixerRefusesAFolderThatDoesNotExist()
        {
            // Set only by the inner answer, so it stays false unless that answer finds the form
            // still visible after OK.
            bool refused = false;
            ModalAnswer.When<AldaVio.BlockFixer.Form1>(f =>
            {
                // Bulk mode with a folder that was never created, then OK to try to close the
                // dialog.
                f.ceBulk.Checked = true;
                f.bePath.Text = Path.Combine(dir, "missing");
                f.DialogResult = DialogResult.OK;
                // the form is still open on the next tick only when OK was refused
                ModalAnswer.When<AldaVio.BlockFixer.Form1>(g =>
                {
                    refused = g.Visible;
                    // Cancel closes the dialog so that BlockFixer can return and the assert can
                    // run.
                    g.DialogResult = DialogResult.Cancel;
                });
            });

            // BlockFixer shows Form1 modally and returns only once the queued answers have closed
            // it.
            AldaVio.BlockFixer.MyPlugin.BlockFixer(new Workspace());

            Assert.True(refused);
        }

        [Fact]
        public void FavoritesRefusesADrawingNameAFileCantHave()
        {
            bool refused = false;
            ModalAnswer.When<global::Favorites.frmSelectSwitch>(f =>
            {
                f.ceSel.Checked = true;
                // A slash cannot be part of a file name, so OK must be refused just as the missing
                // folder is above.
                f.txtFileName.Text = "wc/1";
                f.DialogResult = DialogResult.OK;
                ModalAnswer.When<global::Favorites.frmSelectSwitch>(g =>
                {
                    refused = g.Visible;
                    g.DialogResult = DialogResult.Cancel;
                });
            });

            // The queued answers run while ShowDialog waits on this form.
            new global::Favorites.frmSelectSwitch(new Workspace()).ShowDialog();

            Assert.True(refused);
        }

        [Fact]
        public void LicenceKeyRuleRefusesBadKeys()
        {
            NetReg.Mackenzie rule = new NetReg.Mackenzie();
            // wrong length
            Assert.False(rule.Validate(null, "1234-5678"));
            // check digits that don't repeat where they must
            Assert.False(rule.Validate(null, "1111-2222-3333-4444-5555-6666-7777"));
            // check digits that repeat, but an expiry code (100 / 100 = 1) that is none of the allowed ones
            const string badExpiry = "0005-0003-0000-0100-0000-1004-2534";
            // Both the core check with this seed and the rule must refuse the key, so the rule has
            // no path of its own that accepts it.
            Assert.False(new Madison.core { SeedCode = 690 }.isValid(badExpiry));
            Assert.False(rule.Validate(null, badExpiry));
        }

        [Fact]
        public void ReportManifestRoundTripAndNullCases()
        {
            string file = Path.Combine(dir, "report.xml");
            // A default manifest is written and read back; only that the load succeeds is checked.
            ReportManifestSerializer.SaveAs(file, new ReportManifest());
            Assert.NotNull(ReportManifestSerializer.LoadFromFile(file));
            // A null path and a missing file both give null rather than throwing.
            Assert.Null(ReportManifestSerializer.LoadFromFile(null));
            Assert.Null(ReportManifestSerializer.LoadFromFile(Path.Combine(dir, "missing.xml")));
        }

        [Fact]
        public void SummaryPanelCaptions()
        {
            SummaryPanel panel = new SummaryPanel();
            // Captions come in column order: the field name first, then the five summaries.
            Assert.Equal(new[] { "Field", "Sum", "Avg", "Min", "Max", "Count" }, panel.GetCaptionStrings());
            panel.SRSum = "Total";
            // The new SRSum value shows at index 1 on the next call, so the captions are read from
            // the properties each time.
            Assert.Equal("Total", panel.GetCaptionStrings()[1]);
        }

        /// <summary>A designer host holding one report: creates the components it is asked for and offers no services.</summary>
        class ReportHost : RealProxy
        {
            /// <summary>
            /// The root component the host answers with; the test adds bands to it and reads them
            /// back after validation.
            /// </summary>
            public readonly XtraReport Report = new XtraReport();

            /// <summary>
            /// The proxy stands in for IDesignerHost, so GetTransparentProxy can be cast to that
            /// interface.
            /// </summary>
            public ReportHost() : base(typeof(IDesignerHost)) { }

            /// <summary>
            /// Every interface call arrives here as a message: get_RootComponent gives Report,
            /// CreateComponent builds the Type in its first argument through its parameterless
            /// constructor, and every other call, GetService included, returns null.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                object result = call.MethodName == "get_RootComponent" ? Report
                    : call.MethodName == "CreateComponent" ? Activator.CreateInstance((Type)call.Args[0]) : null;
                // A ReturnMessage with no out arguments carries the result back to the caller
                // through the proxy.
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void BandsValidatorCreatesTheMissingBands()
        {
            ReportHost host = new ReportHost();
            // The report is at 50 dpi with 30 top and 40 bottom margins, while new bands are at
            // 100 dpi, so the band heights should double.
            host.Report.Dpi = 50f;
            host.Report.Margins = new Margins(10, 10, 30, 40);
            DetailBand detail = new DetailBand();
            host.Report.Bands.Add(detail);

            // Four kinds are asked for, but None and the existing Detail add nothing, so only the
            // two margin bands are created.
            new BandsValidator((IDesignerHost)host.GetTransparentProxy()).EnsureExistence(BandKind.TopMargin, BandKind.Detail, BandKind.BottomMargin, BandKind.None);

            // The two created bands plus the Detail band, which stays the very same object.
            Assert.Equal(3, host.Report.Bands.Count);
            Assert.Same(detail, host.Report.Bands[BandKind.Detail]);
            // margins at the report's 50 dpi, heights at the band's 100 dpi
            Assert.Equal(60f, host.Report.Bands[BandKind.TopMargin].HeightF);
            // 40 at 50 dpi is 0.8 inch, which is 80 at 100 dpi; the top margin goes the same way,
            // from 30 to 60.
            Assert.Equal(80f, host.Report.Bands[BandKind.BottomMargin].HeightF);
        }

        [Fact]
        public void HourGlassShowsTheWaitCursorWhileItLasts()
        {
            using (Form form = new Form())
            {
                form.Show();
                form.Activate();
                // Application.UseWaitCursor is true only while the HourGlass lives; disposing it
                // at the end of the using sets it back to false.
                using (new HourGlass())
                    Assert.True(Application.UseWaitCursor);
                Assert.False(Application.UseWaitCursor);
            }
        }

        [Fact]
        public void CoordinatesOfAControlInItsForm()
        {
            using (Form form = new Form())
            {
                Panel panel = new Panel { Bounds = new Rectangle(10, 20, 200, 100) };
                Button button = new Button { Bounds = new Rectangle(5, 7, 30, 40) };
                panel.Controls.Add(button);
                form.Controls.Add(panel);
                form.Show();
                // The panel sits at (10,20) and the button at (5,7) inside it, so the offsets add
                // up to (15,27) in the form's client area and the 30x40 size is kept.
                Assert.Equal(new Rectangle(15, 27, 30, 40), button.Coordinates());
                // For the form itself no parent offset is added, so the result is its own client
                // rectangle.
                Assert.Equal(form.ClientRectangle, form.Coordinates());
            }
        }

        [Fact]
        public void VbReplacementFunctions()
        {
            // Exponent notation counts as numeric; null gives false rather than an exception.
            Assert.True(vbReplacementFunctions.IsNumeric("1e3"));
            Assert.False(vbReplacementFunctions.IsNumeric(null));
            // Evenness holds for negatives too: -4 is even and -3 is odd.
            Assert.True(vbReplacementFunctions.IsEven(-4));
            Assert.False(vbReplacementFunctions.IsEven(-3));

            List<string> list = new List<string> { "a", "b" };
            // Let on the indexer Item takes the value first and then the index, so list[1] becomes
            // "c" and the list reads a, c.
            vbReplacementFunctions.CallByName(list, "Item", vbReplacementFunctions.CallType.Let, "c", 1);
            Assert.Equal("c", vbReplacementFunctions.CallByName(list, "Item", vbReplacementFunctions.CallType.Get, 1));
            // Set writes a property, Method calls a parameterless method and Get reads a property;
            // after Clear, Count reads 0.
            vbReplacementFunctions.CallByName(list, "Capacity", vbReplacementFunctions.CallType.Set, 10);
            Assert.Equal(10, list.Capacity);
            vbReplacementFunctions.CallByName(list, "Clear", vbReplacementFunctions.CallType.Method);
            Assert.Equal(0, vbReplacementFunctions.CallByName(list, "Count", vbReplacementFunctions.CallType.Get));
        }

        [Fact]
        public void SysNameErrorObjectsTellTheirBindingsOfRemovals()
        {
            SysNameErrorObjects errors = new SysNameErrorObjects();
            errors.Add(new SysNameErrorObject());
            errors.Add(new SysNameErrorObject());
            List<ListChangedType> changes = new List<ListChangedType>();
            // The handler is attached after the two Adds, so only the removals are recorded.
            errors.ListChanged += (s, e) => changes.Add(e.ListChangedType);
            // RemoveItem and RemoveAt each take index 0 and each raise one ItemDeleted, so two
            // items leave an empty list and two events.
            errors.RemoveItem(0);
            errors.RemoveAt(0);
            Assert.Empty(errors);
            Assert.Equal(new[] { ListChangedType.ItemDeleted, ListChangedType.ItemDeleted }, changes.ToArray());
        }
    }
}
