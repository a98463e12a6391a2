/*
 * Drives the customer-advice client end to end: each test opens the main window inside Ui.Run,
 * reaches forms through the M01 menu, acts on named controls, and then checks both the form and
 * the rows read back through WSLayer. Helpers seed data directly. SaveAdvice writes an advice row
 * through WSLayer.SaveCustomerAdvice and returns the id it gets back. SetTALDARENUri rewrites the
 * sysparm value that the two detail tests switch between empty and a web-service address. That
 * value and frmMain.guid are shared global state, so the tests that set a non-empty address or
 * swap the session put the old values back in finally blocks.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using TALDAREN.Common.Data;
using Xunit;

namespace TALDAREN.WinCustomerAdvice.Tests
{
    /// <summary>The client's jobs, through frmMain and the forms it opens, on the stand-in server's database.</summary>
    public class CustomerAdviceTests
    {
        /// <summary>
        /// Shows the window and pumps pending messages once, so the handlers queued by Show have
        /// run before callers read MainMenuStrip.
        /// </summary>
        private static frmMain OpenMain()
        {
            frmMain main = new frmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Clicks an entry under the top-level M01 item and returns the single MDI child of type T.
        /// Single throws if the click opened no such child or if two exist, which lets the first
        /// test prove that a second click reuses the open list.
        /// </summary>
        private static T OpenFromMenu<T>(frmMain main, string entry) where T : Form
        {
            ToolStripMenuItem top = (ToolStripMenuItem)main.MainMenuStrip.Items["M01"];
            top.DropDownItems[entry].PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<T>().Single();
        }

        private static void SetTALDARENUri(string uri)
        {
            // Writes the value straight into the sysparm row keyed TALDARENUri; the detail form
            // shows different controls for an empty and a non-empty value, so set it before
            // OpenDetail.
            WSLayer.ExecSqlCommand("UPDATE sysparm SET sysparmvalue = '" + uri + "' WHERE sysparmid = 'TALDARENUri'");
        }

        /// <summary>
        /// Builds one advice row with a fixed customer name, service code SC0001 and the current
        /// operator as creator, then saves it. The save fills CustomerAdviceID, and the ref DataSet
        /// carries it back as the return value.
        /// </summary>
        private static string SaveAdvice(string content, bool finished, string file)
        {
            DataSet ds = new CustomerAdviceData();
            DataRow row = ds.Tables[0].NewRow();
            row["AdviceContent"] = content;
            row["Name"] = "测试客户";
            row["CreateTime"] = DateTime.Now;
            row["Creator"] = frmMain.operatorID;
            row["ServiceCode"] = "SC0001";
            row["IsFinished"] = finished;
            // A null file leaves AdditionFile and AdditionFileName at their defaults, so the row
            // has no attachment.
            if (file != null)
            {
                row["AdditionFile"] = Helper.ZipFileToByte(file);
                row["AdditionFileName"] = Path.GetFileName(file);
            }
            ds.Tables[0].Rows.Add(row);
            // Asserting here fails the calling test at the seeding step, not later on a missing
            // id.
            Assert.True(WSLayer.SaveCustomerAdvice(ref ds));
            return (string)ds.Tables[0].Rows[0]["CustomerAdviceID"];
        }

        private static DataRow Advice(string id)
        {
            return WSLayer.GetCustomerAdviceByCustomerAdviceID(id).Tables[0].Rows[0];
        }

        /// <summary>
        /// Linear scan comparing each bound row's CustomerAdviceID text with id; returns that row's
        /// index, or -1 when no row has the id, which callers treat as not listed.
        /// </summary>
        private static int GridRow(UltraGrid grid, string id)
        {
            foreach (DataGridViewRow r in grid.Rows)
                if (((DataRowView)r.DataBoundItem)["CustomerAdviceID"].ToString() == id) return r.Index;
            return -1;
        }

        private static frmCustomerAdviceDetail OpenDetail(frmMain main, string id)
        {
            // Reaches the detail through the list, as a user would: makes the advice's row current
            // in UGList and clicks UBModify, which must leave exactly one detail child. The id
            // must already be saved so that GridRow finds it.
            frmCustomerAdviceList list = OpenFromMenu<frmCustomerAdviceList>(main, "M0101");
            UltraGrid grid = Ui.Find<UltraGrid>(list, "UGList");
            grid.CurrentCell = grid.Rows[GridRow(grid, id)].Cells[0];
            Ui.Click(list, "UBModify");
            return main.MdiChildren.OfType<frmCustomerAdviceDetail>().Single();
        }

        private static string TempFile(string content)
        {
            // A GUID in the name keeps files from separate tests and runs apart; the download test
            // expects its copy at target plus .txt, matching this extension.
            string path = Path.Combine(Path.GetTempPath(), "advice-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(path, content);
            return path;
        }

        [Fact]
        public void Main_window_builds_the_menu_from_the_SecuObj_rows_and_opens_the_list_once()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenMain();
                ToolStripMenuItem top = (ToolStripMenuItem)main.MainMenuStrip.Items["M01"];
                Assert.Equal("客户服务(&C)", top.Text);
                // The menu comes from data, so this pins the M01 caption and the order of its two
                // entries.
                Assert.Equal(new[] { "意见与建议", "推荐客户" }, top.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                frmCustomerAdviceList list = OpenFromMenu<frmCustomerAdviceList>(main, "M0101");
                OpenFromMenu<frmCustomerAdviceList>(main, "M0101");
                // The repeated M0101 click must not add a second list child.
                Assert.Same(list, main.MdiChildren.Single());
                // The combo must show the first scheme, which LoadQuerySchemes selects after
                // loading.
                Assert.Equal("全部", Ui.Find<UltraCombo>(list, "UCQueryScheme").Text);
            });
        }

        [Fact]
        public void A_list_form_of_the_framework_lays_its_controls_out_apart()
        {
            Ui.Run(() =>
            {
                frmBaseList list = new frmBaseList();
                list.Show();
                Application.DoEvents();
                Control[] controls = list.Controls.Cast<Control>().ToArray();
                // With frmBaseList's coordinates, the combo ends at x 252 before UBSearch at 256,
                // and the 75-wide buttons start 87 to 92 apart. The grid starts at y 48, below
                // buttons that span y 13 to 39.
                Assert.DoesNotContain(controls, a => controls.Any(b => a != b && a.Bounds.IntersectsWith(b.Bounds)));
                // UBClose spans x 711 to 786, inside the 792-wide client area.
                Assert.True(list.ClientRectangle.Contains(controls.Single(c => c.Name == "UBClose").Bounds));
            });
        }

        [Fact]
        public void List_shows_saved_advice_and_refreshes_after_a_save_of_the_new_form()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenMain();
                // Seeded before the list opens, so the list's first load must already include it.
                string saved = SaveAdvice("列表里的意见", false, null);
                frmCustomerAdviceList list = OpenFromMenu<frmCustomerAdviceList>(main, "M0101");
                UltraGrid grid = Ui.Find<UltraGrid>(list, "UGList");
                Assert.True(GridRow(grid, saved) >= 0);

                Ui.Click(list, "UBNew");
                frmCustomerAdviceNew form = main.MdiChildren.OfType<frmCustomerAdviceNew>().Single();
                Ui.Find<UltraTextEditor>(form, "UTEAdviceContent").Text = "新的意见";
                Assert.Contains("保存成功！", Ui.Answering(() => Ui.Click(form, "UBSave")));
                // The save fills the id box; finding that id in the grid that was already open
                // shows the list reloaded after the save without being reopened.
                string id = Ui.Find<UltraTextEditor>(form, "UTECustomerAdviceID").Text;
                Assert.True(GridRow(grid, id) >= 0);
            });
        }

        [Fact]
        public void New_advice_with_an_attached_file_is_saved_and_gets_its_id()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenMain();
                string file = TempFile("附件内容 attachment");
                Ui.Click(OpenFromMenu<frmCustomerAdviceList>(main, "M0101"), "UBNew");
                frmCustomerAdviceNew form = main.MdiChildren.OfType<frmCustomerAdviceNew>().Single();
                // The new form prefills the name from the signed-in operator and a fixed phone
                // number.
                Assert.Equal(frmMain.operatorName, Ui.Find<UltraTextEditor>(form, "UTEName").Text);
                Assert.Equal("010-88886666", Ui.Find<UltraTextEditor>(form, "UTETel").Text);
                Ui.Find<UltraTextEditor>(form, "UTEAdviceContent").Text = "带附件的意见";
                UltraTextEditor attach = Ui.Find<UltraTextEditor>(form, "UTEAdditionFile");
                // The file dialog opened by the editor's Add button is answered with the temp
                // file; the box then holds only its file name.
                Ui.Answering(() => ((Button)attach.Controls["Add"]).PerformClick(), dialog => Ui.ChooseFile(dialog, file));
                Assert.Equal(Path.GetFileName(file), attach.Text);
                Ui.Answering(() => Ui.Click(form, "UBSave"));

                string id = Ui.Find<UltraTextEditor>(form, "UTECustomerAdviceID").Text;
                // Saved ids are expected to carry the CA prefix.
                Assert.StartsWith("CA", id);
                DataRow row = Advice(id);
                Assert.Equal("带附件的意见", row["AdviceContent"]);
                Assert.Equal(frmMain.operatorID, row["Creator"]);
                Assert.Equal("SC0001", row["ServiceCode"]);
                string copy = file + ".copy";
                // Unzipping the stored bytes to a separate copy and comparing the text shows the
                // attachment comes back byte for byte.
                Helper.UpZipByteToFile((byte[])row["AdditionFile"], copy);
                Assert.Equal("附件内容 attachment", File.ReadAllText(copy));
            });
        }

        [Fact]
        public void Detail_in_vendor_mode_saves_a_reply_with_accept_and_finish_times_and_downloads_the_file()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenMain();
                // An empty address gives the mode where PNLServiceCode is visible and the reply
                // fields can be edited.
                SetTALDARENUri("");
                string id = SaveAdvice("请处理", false, TempFile("原始附件"));
                frmCustomerAdviceDetail detail = OpenDetail(main, id);
                Assert.True(Ui.Find<Control>(detail, "PNLServiceCode").Visible);
                Assert.Equal("请处理", Ui.Find<UltraTextEditor>(detail, "UTEAdviceContent").Text);

                Ui.Find<UltraCheckEditor>(detail, "UCEIsAccepted").Checked = true;
                Ui.Find<UltraCheckEditor>(detail, "UCEIsFinished").Checked = true;
                // Checking accept and finish must fill the reply name with the operator's name.
                Assert.Equal(frmMain.operatorName, Ui.Find<UltraTextEditor>(detail, "UTEReplyName").Text);
                Ui.Find<UltraTextEditor>(detail, "UTEReplyContent").Text = "已处理";
                Ui.Find<LHHComLib.ComboBoxHz2Py>(detail, "UCCustomerAdviceType").Value = "CAT002";
                Assert.Contains("保存成功！", Ui.Answering(() => Ui.Click(detail, "UBSave")));

                DataRow row = Advice(id);
                Assert.Equal("已处理", row["ReplyContent"]);
                Assert.Equal("CAT002", row["CustomerAdviceTypeID"]);
                Assert.Equal(frmMain.operatorID, row["ReplyID"]);
                Assert.True((bool)row["IsAccepted"] && (bool)row["IsFinished"]);
                // The test never sets these times, so their DateTime type shows that the save
                // stamped them for the checked boxes.
                Assert.IsType<DateTime>(row["AcceptTime"]);
                Assert.IsType<DateTime>(row["FinishTime"]);

                string target = Path.Combine(Path.GetTempPath(), "download-" + id);
                Assert.Contains("下载成功！", Ui.Answering(
                    () => ((Button)Ui.Find<UltraTextEditor>(detail, "UTEAdditionFile").Controls["Download"]).PerformClick(),
                    dialog => Ui.ChooseFile(dialog, target)));
                // The dialog is given a name without an extension, and the assertion expects the
                // file at that name plus .txt, the extension of the attached temp file.
                Assert.Equal("原始附件", File.ReadAllText(target + ".txt"));
            });
        }

        [Fact]
        public void Detail_in_customer_mode_is_read_only_and_closing_a_finished_advice_rates_it()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenMain();
                // Saved already finished, so closing the detail raises the rating dialog.
                string id = SaveAdvice("已完成的意见", true, null);
                // Putting the id into the company name makes the recommended-customer row unique,
                // so the later Single lookup finds only this run's row.
                string company = "推荐公司" + id;
                // A non-empty address gives the read-only customer mode checked below; finally
                // resets it to empty for the other tests.
                SetTALDARENUri("http://localhost/TALDAREN_WebService/Service.asmx");
                try
                {
                    frmCustomerAdviceDetail detail = OpenDetail(main, id);
                    Assert.False(Ui.Find<Control>(detail, "UBSave").Visible);
                    Assert.True(Ui.Find<UltraTextEditor>(detail, "UTEReplyContent").ReadOnly);
                    Assert.False(Ui.Find<UltraCheckEditor>(detail, "UCEIsFinished").Enabled);

                    string[] unrated = null, rated = null;
                    Ui.Answering(() => Ui.Click(detail, "UBClose"), dialog =>
                    {
                        frmCustomerAdviceSatisfactionLevel rate = (frmCustomerAdviceSatisfactionLevel)dialog;
                        // without a rating the dialog warns and stays open; then rate and recommend a customer
                        unrated = Ui.Answering(() => Ui.Click(rate, "UTBClose")).ToArray();
                        // CheckedIndex 1 is the second option, which the saved row must record as
                        // SL0002.
                        rate.UOSSatisfactionLevel.CheckedIndex = 1;
                        Ui.Find<UltraTextEditor>(rate, "UTECustomerCompany").Text = company;
                        Ui.Find<UltraTextEditor>(rate, "UTEContact").Text = "张三";
                        rated = Ui.Answering(() => Ui.Click(rate, "UTBClose")).ToArray();
                    });
                    Assert.Equal(new[] { "请评价我们的服务,谢谢！" }, unrated);
                    Assert.Equal(new[] { "感谢您提供的资料！" }, rated);
                    // A successful rating closes the dialog and hides the detail form.
                    Assert.False(detail.Visible);

                    DataRow row = Advice(id);
                    Assert.True((bool)row["IsClose"]);
                    Assert.Equal("SL0002", row["SatisfactionLevelID"]);
                    // The condition is raw SQL text, matched here on the unique company name.
                    DataTable intro = WSLayer.GetIntroduceCustomerByCondition(" WHERE customercompany = '" + company + "'").Tables[0];
                    Assert.Equal("张三", intro.Rows.Cast<DataRow>().Single()["Contact"]);
                }
                finally
                {
                    SetTALDARENUri("");
                }
            });
        }

        [Fact]
        public void Introduce_customer_saves_a_row_and_without_a_company_warns_and_saves_nothing()
        {
            Ui.Run(() =>
            {
                frmMain main = OpenMain();
                frmIntroduceCustomer form = OpenFromMenu<frmIntroduceCustomer>(main, "M0102");
                // An eight-hex-digit random suffix keeps the contact unique, so both condition
                // queries see only this test's rows.
                string contact = "联系人" + Guid.NewGuid().ToString("N").Substring(0, 8);
                Ui.Find<UltraTextEditor>(form, "UTEContact").Text = contact;
                Ui.Find<UltraTextEditor>(form, "UTETel").Text = "123456";
                Assert.Equal(new[] { "请输入公司名称！" }, Ui.Answering(() => Ui.Click(form, "UBSave")));
                string condition = " WHERE contact = '" + contact + "'";
                // Without a company name the save must warn and write nothing, which the zero-row
                // count confirms.
                Assert.Equal(0, WSLayer.GetIntroduceCustomerByCondition(condition).Tables[0].Rows.Count);

                Ui.Find<UltraTextEditor>(form, "UTECustomerCompany").Text = "某某物流公司";
                Ui.Answering(() => Ui.Click(form, "UBSave"));
                // Single proves that the second save wrote exactly one row.
                DataRow row = WSLayer.GetIntroduceCustomerByCondition(condition).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("某某物流公司", row["CustomerCompany"]);
                Assert.Equal(frmMain.operatorName, row["CreatorName"]);
            });
        }

        [Fact]
        public void A_call_with_an_unknown_session_is_refused_and_reported()
        {
            Ui.Run(() =>
            {
                OpenMain();
                string signedIn = frmMain.guid;
                // A fresh GUID makes the next call carry a session the server has not issued.
                frmMain.guid = Guid.NewGuid().ToString();
                try
                {
                    DataSet ds = null;
                    // The refused call must report WSLayer.SP_SECURITY_TEXT and leave ds null, not
                    // hand back a DataSet.
                    Assert.Contains(WSLayer.SP_SECURITY_TEXT, Ui.Answering(() => ds = WSLayer.GetCodeTableByTableName("CustomerAdviceType")));
                    Assert.Null(ds);
                }
                finally
                {
                    frmMain.guid = signedIn;
                }
                // With the signed-in session restored, the same call must succeed and return the
                // table's four rows.
                Assert.Equal(4, WSLayer.GetCodeTableByTableName("CustomerAdviceType").Tables[0].Rows.Count);
            });
        }
    }
}
