/*
 * Lets the user pick up to six XML documents (standard and simplified invoice, credit note and
 * debit note), sign each one, validate the signed copy and submit it to a compliance API. The
 * constructor enables only the rows of the enabled categories. Picking a file enables that row's
 * send button. Sending runs SignAndSendDocument, stores the bool result in the row's Sent flag and
 * shows the row's success label. After every send, ShowFinishButton recomputes whether all
 * required rows have succeeded, and only then can finish return OK. The keys, secret and mode
 * given to the constructor are shared by every send.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;

namespace CSRGENERATOR
{
    /// <summary>
    /// Each of the six rows pairs a read-only path box, an upload button, a send button and a
    /// hidden success label. The six Sent flags are the only record of which rows have succeeded.
    /// </summary>
    public class SignXML : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts disabled in InitializeComponent and is switched on only by ShowFinishButton.
        /// </summary>
        private System.Windows.Forms.Button btn_finish;
        private System.Windows.Forms.TextBox txt_xmlstandardinvoicepath;
        private System.Windows.Forms.Button btn_send_standardinvoice;
        /// <summary>
        /// Shared by all six rows; SignAndSendDocument sets its filter and default file name before
        /// each ShowDialog.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_xmlstandardcreditpath;
        private System.Windows.Forms.Button btn_send_standardcredit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_xmlstandarddebitpath;
        private System.Windows.Forms.Button btn_send_standarddebit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_xmlsimplifiedinvoicepath;
        private System.Windows.Forms.Button btn_send_simplifiedinvoice;
        private System.Windows.Forms.TextBox txt_xmlsimplifiedcreditpath;
        private System.Windows.Forms.Button btn_send_simplifiedcredit;
        private System.Windows.Forms.TextBox txt_xmlsimplifieddebitpath;
        private System.Windows.Forms.Button btn_send_simplifieddebit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_browse_standardinvoice;
        private System.Windows.Forms.Button btn_browse_simplifieddebit;
        private System.Windows.Forms.Button btn_browse_simplifiedcredit;
        private System.Windows.Forms.Button btn_browse_simplifiedinvoice;
        private System.Windows.Forms.Button btn_browse_standarddebit;
        private System.Windows.Forms.Button btn_browse_standardcredit;
        private System.Windows.Forms.Label lbl_sent_standardinvoice;
        private System.Windows.Forms.Label lbl_sent_simplifiedinvoice;
        private System.Windows.Forms.Label lbl_sent_standardcredit;
        private System.Windows.Forms.Label lbl_sent_standarddebit;
        private System.Windows.Forms.Label lbl_sent_simplifieddebit;
        private System.Windows.Forms.Label lbl_sent_simplifiedcredit;
        /// <summary>
        /// Nothing is added to this container in InitializeComponent, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before EnabledControls, which touches the controls it
        /// creates. Example: with Simplified true and Standard false, the three simplified rows get
        /// working upload buttons and path boxes, the three standard rows stay fully disabled, and
        /// all six send buttons start off.
        /// </summary>
        public SignXML(bool Simplified, bool Standard, string PublicKey, string PrivateKey, string SecretKey,APIHelper.Mode mode)
        {
            InitializeComponent();
            this.mode = mode;
            this.Simplified = Simplified;
            this.Standard = Standard;
            this.PublicKey = PublicKey;
            this.PrivateKey = PrivateKey;
            this.SecretKey = SecretKey;
            EnabledControls(btn_browse_standardinvoice, btn_send_standardinvoice, txt_xmlstandardinvoicepath, Standard);
            EnabledControls(btn_browse_standardcredit, btn_send_standardcredit, txt_xmlstandardcreditpath, Standard);
            EnabledControls(btn_browse_standarddebit, btn_send_standarddebit, txt_xmlstandarddebitpath, Standard);
            EnabledControls(btn_browse_simplifiedinvoice, btn_send_simplifiedinvoice, txt_xmlsimplifiedinvoicepath, Simplified);
            EnabledControls(btn_browse_simplifiedcredit, btn_send_simplifiedcredit, txt_xmlsimplifiedcreditpath, Simplified);
            EnabledControls(btn_browse_simplifieddebit, btn_send_simplifieddebit, txt_xmlsimplifieddebitpath, Simplified);
        }
        /// <summary>
        /// Together these decide which rows are usable and which Sent flags ShowFinishButton
        /// requires.
        /// </summary>
        private bool Simplified { get; set; }
        private bool Standard { get; set; }
        /// <summary>
        /// Given to the signer and validator, and also base64-encoded as the API credential sent
        /// along with SecretKey.
        /// </summary>
        private string PublicKey { get; set; }
        private string PrivateKey { get; set; }
        private string SecretKey { get; set; }
        /// <summary>
        /// Each flag is overwritten by the latest send result for its row, so a failed resend turns
        /// a true back to false and disables finish again.
        /// </summary>
        private bool StandardInvoiceSent { get; set; } = false;
        private bool StandardCreditSent { get; set; } = false;
        private bool StandardDebitSent { get; set; } = false;
        private bool SimplifiedInvoiceSent { get; set; } = false;
        private bool SimplifiedCreditSent { get; set; } = false;
        private bool SimplifiedDebitSent { get; set; } = false;
        /// <summary>
        /// Passed unchanged to CallComplianceInvoiceAPI on every send.
        /// </summary>
        private APIHelper.Mode mode { get; set; }
        /// <summary>
        /// For a form shown with ShowDialog, setting DialogResult closes it and hands OK back to
        /// the caller.
        /// </summary>
        private void btn_finish_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void SignXML_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Rebuilds the finish state from the flags on each call, so it reflects the latest
        /// results. Example: Standard only, with the invoice and credit note sent but the debit
        /// note not, gives true &amp;&amp; true &amp;&amp; false = false.
        /// </summary>
        private void ShowFinishButton()
        {
            // Starting at false means that with neither category enabled, finish stays disabled.
            var allSent = false;
            if (Simplified == true && Standard == true)
            {
                allSent = SimplifiedInvoiceSent                      
                        && SimplifiedCreditSent
                        && SimplifiedDebitSent
                        && StandardInvoiceSent
                        && StandardCreditSent
                        && StandardDebitSent;
            }
            else if (Simplified == true)
            {
                allSent = SimplifiedInvoiceSent
                    && SimplifiedCreditSent
                    && SimplifiedDebitSent;
            }
            else if (Standard == true)
            {
                allSent = StandardInvoiceSent
                    && StandardCreditSent
                    && StandardDebitSent;
            }
            else
            {
                btn_finish.Enabled = false;
            }
            btn_finish.Enabled = allSent;
        }
        /// <summary>
        /// Any outcome other than a confirmed .xml pick (cancel, another extension or an exception)
        /// puts a prompt in the path box and disables send. So a send button is enabled only while
        /// its box holds a chosen path.
        /// </summary>
        private void BrowseXML(Button btnbrowse, Button btnsend, TextBox xmlpath)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "XML Files|*.xml";
                open.Title = "you need to choose invoice xml ";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // The filter does not stop a typed name with another extension, so the
                    // extension is checked again after lowercasing; ".XML" passes.
                    if(Path.GetExtension(open.FileName).ToLower().Contains(".xml"))
                    {
                        xmlpath.Text = open.FileName;
                        btnsend.Enabled = true;
                    }
                    else
                    {
                        xmlpath.Text = "you need to choose xml file";
                        btnsend.Enabled = false;
                    }
                }
                else
                {
                    xmlpath.Text = "you need to choose xml file";
                    btnsend.Enabled = false;
                }
            }
            catch
            {
                MessageBox.Show("Error while import xml file.");
                xmlpath.Text = "you need to choose xml file";
                btnsend.Enabled = false;
            }
        }
        /// <summary>
        /// Send is always disabled here, whatever enabled is, because no file has been chosen yet.
        /// </summary>
        private void EnabledControls(Button btnbrowse,Button btnsend, TextBox xmlpath, bool enabled)
        {
            btnbrowse.Enabled = enabled;
            btnsend.Enabled = false;
            xmlpath.Enabled = enabled;
        }
        /// <summary>
        /// Returns true only when the compliance call succeeds. Every failure shows its own message
        /// box first, except a failed signing and a cancelled save.
        /// </summary>
        private bool SignAndSendDocument(string xmlpath,
                                          string publickey,
                                          string privatekey,
                                          string InvoiceTypeString
                                            , string invoiceTypeCode, string invoiceTypeName)
        {
            var doc = new System.Xml.XmlDocument();
            doc.PreserveWhitespace = true; // Keep this true This makes the xml not formated but keeps Signature/Hash values valid.
            
            //Load invoice
            try
            {
                // This copy is loaded only to read the type code and name. The signer reads the
                // file again from xmlpath.
                doc.Load(xmlpath);
            }
            catch
            {
                MessageBox.Show("Can not load XML file");
                return false;
            }
            try
            {
                //We need to check invoice type
                if (ZatcaIntegrationSDK.Utility.GetNodeInnerText(doc, ZatcaIntegrationSDK.SettingsParams.Invoice_Type_XPATH) != invoiceTypeCode)
                {
                    MessageBox.Show("This invoice type code not equal " + InvoiceTypeString);
                    return false;
                }

                string invoiceType = ZatcaIntegrationSDK.Utility.GetNodeAttributeValue(doc, ZatcaIntegrationSDK.SettingsParams.Invoice_Type_XPATH, "name");

                if (!invoiceType.StartsWith(invoiceTypeName))//flags for Simplified/Standard
                {
                    MessageBox.Show("This invoice type not equal " + InvoiceTypeString);
                    return false;
                }

                // Signing works from the file path, not from doc, so the checks above and the
                // signer both depend on the file not changing in between.
                var signer = new ZatcaIntegrationSDK.BLL.EInvoiceSigningLogic();
                var signedDoc = new XmlDocument();
                //call sign lib
                var signResult = signer.SignDocument(xmlpath, publickey, privatekey);

                //Get Signed XML
                string signedInvoicePath = "";
                // When signing reports invalid, nothing is shown and control falls through to the
                // final return false.
                if (signResult.IsValid == true)
                {
                    //Save Signed xml
                    signedDoc.PreserveWhitespace = true;
                    signedDoc.LoadXml(signResult.ResultedValue);
                    // The PIH is read back from the signed output and then passed to the validator
                    // together with the saved path.
                    signResult.PIH = ZatcaIntegrationSDK.Utility.GetNodeInnerText(signedDoc, ZatcaIntegrationSDK.SettingsParams.PIH_XPATH);

                    try
                    {
                        saveFileDialog1.Filter = "xml files (*.xml)|*.xml";
                        saveFileDialog1.FileName = "signedxml.xml";
                        DialogResult result = saveFileDialog1.ShowDialog();
                        // The signed file is written only when the user confirms this dialog. The
                        // validator reads the saved file from signedInvoicePath, so a cancel stops
                        // the send here.
                        if (result == DialogResult.OK)
                        {
                            signedInvoicePath = saveFileDialog1.FileName;
                            signedDoc.Save(signedInvoicePath);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    catch (Exception ex) { MessageBox.Show((ex.InnerException ?? ex).ToString());return false; }
                    //Validate Document
                    //call validate lib
                    var validator = new ZatcaIntegrationSDK.BLL.EInvoiceValidator("EN");
                    // The validator reads the signed file that was just saved, which is why
                    // signedInvoicePath must be set before this point.
                    var validationResult = validator.ValidateEInvoice(signedInvoicePath, publickey, signResult.PIH);
                    if (!validationResult.IsValid)
                    {
                        if (!string.IsNullOrEmpty(validationResult.ErrorMessage))
                        {
                            // Builds one message from any signing error, the validator's top-level
                            // error and then each failed step's message. Step messages are joined
                            // without separators.
                            signResult.ErrorMessage = signResult.ErrorMessage + validationResult.ErrorMessage + "\n";
                        }

                        if (validationResult.lstSteps != null)
                        {
                            foreach (var validationStep in validationResult.lstSteps)
                            {
                                if (!validationStep.IsValid)
                                {
                                    signResult.ErrorMessage += validationStep.ErrorMessage;
                                }
                            }
                        }
                        signResult.IsValid = false;
                        MessageBox.Show(signResult.ErrorMessage);
                        return false;
                    }
                    else
                    {
                        // The request is built from the in-memory signed document: its base64 XML
                        // plus the UUID and hash read from it, so it matches the file that was
                        // just validated.
                        var invoiceReportingRequest = new HelperContracts.InvoiceReportingRequest();
                        invoiceReportingRequest.invoice = ZatcaIntegrationSDK.Utility.ToBase64Encode(signedDoc.OuterXml);
                        invoiceReportingRequest.uuid = ZatcaIntegrationSDK.Utility.GetNodeInnerText(signedDoc, ZatcaIntegrationSDK.SettingsParams.UUID_XPATH);
                        invoiceReportingRequest.invoiceHash = ZatcaIntegrationSDK.Utility.GetNodeInnerText(signedDoc, ZatcaIntegrationSDK.SettingsParams.Hash_XPATH);
                        var apiRequestLogic = new BLL.ApiRequestLogic();
                        // Uses the PublicKey property rather than the publickey parameter; every
                        // handler passes the property, so both hold the same value.
                        var encodedkey = APIHelper.GlobalVariables.ToBase64Encode(PublicKey);

                        // call compliance invoice API
                        HelperContracts.InvoiceReportingResponse invresult = apiRequestLogic.CallComplianceInvoiceAPI(encodedkey, SecretKey, invoiceReportingRequest, mode);
                        // On success the reporting and clearance status texts are joined and shown
                        // with the document type, and true becomes the row's Sent flag.
                        if (invresult.IsSuccess)
                        {
                            MessageBox.Show(invresult.ReportingStatus + invresult.ClearanceStatus + " " + InvoiceTypeString);
                            return true;
                        }
                        else
                        {
                            // Starts with the API's own error and appends each validation error
                            // followed by a newline.
                            string errors = invresult.ErrorMessage;
                            if (invresult.validationResults != null)
                            {
                                foreach(var err in invresult.validationResults.ErrorMessages)
                                {
                                    errors = errors + err.Message + "\n";
                                }
                            }
                            MessageBox.Show(errors);
                            return false;
                        }
                    }

                }
            }
            catch (Exception ex) { MessageBox.Show((ex.InnerException ?? ex).ToString(), "SignAndSendDocument Failed"); return false; }
            // Reached only when signing returned IsValid false; every other path has already
            // returned.
            return false;
        }
        private void btn_browse_standardinvoice_Click(object sender, EventArgs e)
        {
            // Hides the success label before the new pick, but StandardInvoiceSent keeps its value
            // until the next send on this row.
            lbl_sent_standardinvoice.Visible = false;
            BrowseXML(btn_browse_standardinvoice, btn_send_standardinvoice,txt_xmlstandardinvoicepath);
        }

        private void btn_browse_standardcredit_Click(object sender, EventArgs e)
        {
            lbl_sent_standardcredit.Visible =false;
            BrowseXML(btn_browse_standardcredit, btn_send_standardcredit, txt_xmlstandardcreditpath);
        }

        private void btn_browse_standarddebit_Click(object sender, EventArgs e)
        {
            lbl_sent_standarddebit.Visible = false;
            BrowseXML(btn_browse_standarddebit, btn_send_standarddebit, txt_xmlstandarddebitpath);
        }

        private void btn_browse_simplifiedinvoice_Click(object sender, EventArgs e)
        {
            lbl_sent_simplifiedinvoice.Visible = false;
            BrowseXML(btn_browse_simplifiedinvoice, btn_send_simplifiedinvoice, txt_xmlsimplifiedinvoicepath);
        }

        private void btn_browse_simplifiedcredit_Click(object sender, EventArgs e)
        {
            lbl_sent_simplifiedcredit.Visible = false;
            BrowseXML(btn_browse_simplifiedcredit, btn_send_simplifiedcredit, txt_xmlsimplifiedcreditpath);
        }

        private void btn_browse_simplifieddebit_Click(object sender, EventArgs e)
        {
            lbl_sent_simplifieddebit.Visible = false;
            BrowseXML(btn_browse_simplifieddebit, btn_send_simplifieddebit, txt_xmlsimplifieddebitpath);
        }

        private void btn_send_standardinvoice_Click(object sender, EventArgs e)
        {
            // 388 and 01 are compared with the file's type code and name prefix; the bool result
            // becomes this row's flag.
            StandardInvoiceSent = SignAndSendDocument(txt_xmlstandardinvoicepath.Text, PublicKey, PrivateKey, "Standard Invoice","388","01");
            if (StandardInvoiceSent) lbl_sent_standardinvoice.Visible = true;
            ShowFinishButton();
        }

        private void btn_send_standardcredit_Click(object sender, EventArgs e)
        {
            // The same flow as the standard invoice, but it expects type code 381 with the
            // standard prefix 01.
            StandardCreditSent = SignAndSendDocument(txt_xmlstandardcreditpath.Text, PublicKey, PrivateKey, "Standard Credit","381","01");
            if (StandardCreditSent) lbl_sent_standardcredit.Visible = true;
            ShowFinishButton();
        }

        private void btn_send_standarddebit_Click(object sender, EventArgs e)
        {
            // Expects type code 383 with prefix 01; a false result clears StandardDebitSent and
            // keeps finish off.
            StandardDebitSent = SignAndSendDocument(txt_xmlstandarddebitpath.Text, PublicKey, PrivateKey, "Standard Debit","383","01");
            if (StandardDebitSent) lbl_sent_standarddebit.Visible = true;
            ShowFinishButton();
        }

        private void btn_send_simplifiedinvoice_Click(object sender, EventArgs e)
        {
            // Same code 388 as the standard invoice; only the 02 name prefix tells the two apart.
            SimplifiedInvoiceSent = SignAndSendDocument(txt_xmlsimplifiedinvoicepath.Text, PublicKey, PrivateKey, "Simplified Invoice","388","02");
            if (SimplifiedInvoiceSent) lbl_sent_simplifiedinvoice.Visible = true;
            ShowFinishButton();
        }

        private void btn_send_simplifiedcredit_Click(object sender, EventArgs e)
        {
            // Expects code 381 with the simplified prefix 02.
            SimplifiedCreditSent = SignAndSendDocument(txt_xmlsimplifiedcreditpath.Text, PublicKey, PrivateKey, "Simplified Credit","381","02");
            if (SimplifiedCreditSent) lbl_sent_simplifiedcredit.Visible = true;
            ShowFinishButton();
        }

        private void btn_send_simplifieddebit_Click(object sender, EventArgs e)
        {
            // Expects code 383 with prefix 02; ShowFinishButton runs after every send, whether it
            // succeeded or failed.
            SimplifiedDebitSent = SignAndSendDocument(txt_xmlsimplifieddebitpath.Text, PublicKey, PrivateKey, "Simplified Debit","383","02");
            if (SimplifiedDebitSent) lbl_sent_simplifieddebit.Visible = true;
            ShowFinishButton();
        }
        /// <summary>
        /// Disposes the component container only when disposing managed resources, then lets the
        /// base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Every path box is read-only and, like every upload and send button, starts disabled.
        /// Each success label starts hidden and finish starts off, so the constructor's
        /// EnabledControls calls are what make rows usable.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_finish = new System.Windows.Forms.Button();
            this.txt_xmlstandardinvoicepath = new System.Windows.Forms.TextBox();
            this.btn_send_standardinvoice = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_xmlstandardcreditpath = new System.Windows.Forms.TextBox();
            this.btn_send_standardcredit = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_xmlstandarddebitpath = new System.Windows.Forms.TextBox();
            this.btn_send_standarddebit = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_xmlsimplifiedinvoicepath = new System.Windows.Forms.TextBox();
            this.btn_send_simplifiedinvoice = new System.Windows.Forms.Button();
            this.txt_xmlsimplifiedcreditpath = new System.Windows.Forms.TextBox();
            this.btn_send_simplifiedcredit = new System.Windows.Forms.Button();
            this.txt_xmlsimplifieddebitpath = new System.Windows.Forms.TextBox();
            this.btn_send_simplifieddebit = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_browse_standardinvoice = new System.Windows.Forms.Button();
            this.btn_browse_simplifieddebit = new System.Windows.Forms.Button();
            this.btn_browse_simplifiedcredit = new System.Windows.Forms.Button();
            this.btn_browse_simplifiedinvoice = new System.Windows.Forms.Button();
            this.btn_browse_standarddebit = new System.Windows.Forms.Button();
            this.btn_browse_standardcredit = new System.Windows.Forms.Button();
            this.lbl_sent_standardinvoice = new System.Windows.Forms.Label();
            this.lbl_sent_simplifiedinvoice = new System.Windows.Forms.Label();
            this.lbl_sent_standardcredit = new System.Windows.Forms.Label();
            this.lbl_sent_standarddebit = new System.Windows.Forms.Label();
            this.lbl_sent_simplifieddebit = new System.Windows.Forms.Label();
            this.lbl_sent_simplifiedcredit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_finish
            // 
            this.btn_finish.Enabled = false;
            this.btn_finish.Location = new System.Drawing.Point(349, 407);
            this.btn_finish.Name = "btn_finish";
            this.btn_finish.Size = new System.Drawing.Size(162, 42);
            this.btn_finish.TabIndex = 7;
            this.btn_finish.Text = "finish";
            this.btn_finish.UseVisualStyleBackColor = true;
            this.btn_finish.Click += new System.EventHandler(this.btn_finish_Click);
            // 
            // txt_xmlstandardinvoicepath
            // 
            this.txt_xmlstandardinvoicepath.Enabled = false;
            this.txt_xmlstandardinvoicepath.Location = new System.Drawing.Point(12, 42);
            this.txt_xmlstandardinvoicepath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_xmlstandardinvoicepath.Name = "txt_xmlstandardinvoicepath";
            this.txt_xmlstandardinvoicepath.ReadOnly = true;
            this.txt_xmlstandardinvoicepath.Size = new System.Drawing.Size(644, 24);
            this.txt_xmlstandardinvoicepath.TabIndex = 10;
            this.txt_xmlstandardinvoicepath.Text = "xml file";
            // 
            // btn_send_standardinvoice
            // 
            this.btn_send_standardinvoice.Enabled = false;
            this.btn_send_standardinvoice.Location = new System.Drawing.Point(766, 42);
            this.btn_send_standardinvoice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_send_standardinvoice.Name = "btn_send_standardinvoice";
            this.btn_send_standardinvoice.Size = new System.Drawing.Size(98, 28);
            this.btn_send_standardinvoice.TabIndex = 9;
            this.btn_send_standardinvoice.Text = "send";
            this.btn_send_standardinvoice.UseVisualStyleBackColor = true;
            this.btn_send_standardinvoice.Click += new System.EventHandler(this.btn_send_standardinvoice_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "standard invoice";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 17);
            this.label2.TabIndex = 14;
            this.label2.Text = "standard credit note";
            // 
            // txt_xmlstandardcreditpath
            // 
            this.txt_xmlstandardcreditpath.Enabled = false;
            this.txt_xmlstandardcreditpath.Location = new System.Drawing.Point(12, 106);
            this.txt_xmlstandardcreditpath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_xmlstandardcreditpath.Name = "txt_xmlstandardcreditpath";
            this.txt_xmlstandardcreditpath.ReadOnly = true;
            this.txt_xmlstandardcreditpath.Size = new System.Drawing.Size(644, 24);
            this.txt_xmlstandardcreditpath.TabIndex = 13;
            this.txt_xmlstandardcreditpath.Text = "xml file";
            // 
            // btn_send_standardcredit
            // 
            this.btn_send_standardcredit.Enabled = false;
            this.btn_send_standardcredit.Location = new System.Drawing.Point(766, 106);
            this.btn_send_standardcredit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_send_standardcredit.Name = "btn_send_standardcredit";
            this.btn_send_standardcredit.Size = new System.Drawing.Size(98, 28);
            this.btn_send_standardcredit.TabIndex = 12;
            this.btn_send_standardcredit.Text = "send";
            this.btn_send_standardcredit.UseVisualStyleBackColor = true;
            this.btn_send_standardcredit.Click += new System.EventHandler(this.btn_send_standardcredit_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 17);
            this.label3.TabIndex = 17;
            this.label3.Text = "standard debit note";
            // 
            // txt_xmlstandarddebitpath
            // 
            this.txt_xmlstandarddebitpath.Enabled = false;
            this.txt_xmlstandarddebitpath.Location = new System.Drawing.Point(12, 169);
            this.txt_xmlstandarddebitpath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_xmlstandarddebitpath.Name = "txt_xmlstandarddebitpath";
            this.txt_xmlstandarddebitpath.ReadOnly = true;
            this.txt_xmlstandarddebitpath.Size = new System.Drawing.Size(644, 24);
            this.txt_xmlstandarddebitpath.TabIndex = 16;
            this.txt_xmlstandarddebitpath.Text = "xml file";
            // 
            // btn_send_standarddebit
            // 
            this.btn_send_standarddebit.Enabled = false;
            this.btn_send_standarddebit.Location = new System.Drawing.Point(766, 169);
            this.btn_send_standarddebit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_send_standarddebit.Name = "btn_send_standarddebit";
            this.btn_send_standarddebit.Size = new System.Drawing.Size(98, 28);
            this.btn_send_standarddebit.TabIndex = 15;
            this.btn_send_standarddebit.Text = "send";
            this.btn_send_standarddebit.UseVisualStyleBackColor = true;
            this.btn_send_standarddebit.Click += new System.EventHandler(this.btn_send_standarddebit_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 212);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 17);
            this.label4.TabIndex = 20;
            this.label4.Text = "simplified invoice";
            // 
            // txt_xmlsimplifiedinvoicepath
            // 
            this.txt_xmlsimplifiedinvoicepath.Enabled = false;
            this.txt_xmlsimplifiedinvoicepath.Location = new System.Drawing.Point(12, 235);
            this.txt_xmlsimplifiedinvoicepath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_xmlsimplifiedinvoicepath.Name = "txt_xmlsimplifiedinvoicepath";
            this.txt_xmlsimplifiedinvoicepath.ReadOnly = true;
            this.txt_xmlsimplifiedinvoicepath.Size = new System.Drawing.Size(644, 24);
            this.txt_xmlsimplifiedinvoicepath.TabIndex = 19;
            this.txt_xmlsimplifiedinvoicepath.Text = "xml file";
            // 
            // btn_send_simplifiedinvoice
            // 
            this.btn_send_simplifiedinvoice.Enabled = false;
            this.btn_send_simplifiedinvoice.Location = new System.Drawing.Point(766, 235);
            this.btn_send_simplifiedinvoice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_send_simplifiedinvoice.Name = "btn_send_simplifiedinvoice";
            this.btn_send_simplifiedinvoice.Size = new System.Drawing.Size(98, 28);
            this.btn_send_simplifiedinvoice.TabIndex = 18;
            this.btn_send_simplifiedinvoice.Text = "send";
            this.btn_send_simplifiedinvoice.UseVisualStyleBackColor = true;
            this.btn_send_simplifiedinvoice.Click += new System.EventHandler(this.btn_send_simplifiedinvoice_Click);
            // 
            // txt_xmlsimplifiedcreditpath
            // 
            this.txt_xmlsimplifiedcreditpath.Enabled = false;
            this.txt_xmlsimplifiedcreditpath.Location = new System.Drawing.Point(12, 298);
            this.txt_xmlsimplifiedcreditpath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_xmlsimplifiedcreditpath.Name = "txt_xmlsimplifiedcreditpath";
            this.txt_xmlsimplifiedcreditpath.ReadOnly = true;
            this.txt_xmlsimplifiedcreditpath.Size = new System.Drawing.Size(644, 24);
            this.txt_xmlsimplifiedcreditpath.TabIndex = 22;
            this.txt_xmlsimplifiedcreditpath.Text = "xml file";
            // 
            // btn_send_simplifiedcredit
            // 
            this.btn_send_simplifiedcredit.Enabled = false;
            this.btn_send_simplifiedcredit.Location = new System.Drawing.Point(766, 298);
            this.btn_send_simplifiedcredit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_send_simplifiedcredit.Name = "btn_send_simplifiedcredit";
            this.btn_send_simplifiedcredit.Size = new System.Drawing.Size(98, 28);
            this.btn_send_simplifiedcredit.TabIndex = 21;
            this.btn_send_simplifiedcredit.Text = "send";
            this.btn_send_simplifiedcredit.UseVisualStyleBackColor = true;
            this.btn_send_simplifiedcredit.Click += new System.EventHandler(this.btn_send_simplifiedcredit_Click);
            // 
            // txt_xmlsimplifieddebitpath
            // 
            this.txt_xmlsimplifieddebitpath.Enabled = false;
            this.txt_xmlsimplifieddebitpath.Location = new System.Drawing.Point(12, 358);
            this.txt_xmlsimplifieddebitpath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_xmlsimplifieddebitpath.Name = "txt_xmlsimplifieddebitpath";
            this.txt_xmlsimplifieddebitpath.ReadOnly = true;
            this.txt_xmlsimplifieddebitpath.Size = new System.Drawing.Size(644, 24);
            this.txt_xmlsimplifieddebitpath.TabIndex = 25;
            this.txt_xmlsimplifieddebitpath.Text = "xml file";
            // 
            // btn_send_simplifieddebit
            // 
            this.btn_send_simplifieddebit.Enabled = false;
            this.btn_send_simplifieddebit.Location = new System.Drawing.Point(766, 358);
            this.btn_send_simplifieddebit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_send_simplifieddebit.Name = "btn_send_simplifieddebit";
            this.btn_send_simplifieddebit.Size = new System.Drawing.Size(98, 28);
            this.btn_send_simplifieddebit.TabIndex = 24;
            this.btn_send_simplifieddebit.Text = "send";
            this.btn_send_simplifieddebit.UseVisualStyleBackColor = true;
            this.btn_send_simplifieddebit.Click += new System.EventHandler(this.btn_send_simplifieddebit_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 339);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 17);
            this.label5.TabIndex = 26;
            this.label5.Text = "simplified debit note";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 277);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(131, 17);
            this.label6.TabIndex = 27;
            this.label6.Text = "simplified credit note";
            // 
            // btn_browse_standardinvoice
            // 
            this.btn_browse_standardinvoice.Enabled = false;
            this.btn_browse_standardinvoice.Location = new System.Drawing.Point(667, 42);
            this.btn_browse_standardinvoice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_browse_standardinvoice.Name = "btn_browse_standardinvoice";
            this.btn_browse_standardinvoice.Size = new System.Drawing.Size(93, 28);
            this.btn_browse_standardinvoice.TabIndex = 28;
            this.btn_browse_standardinvoice.Text = "upload";
            this.btn_browse_standardinvoice.UseVisualStyleBackColor = true;
            this.btn_browse_standardinvoice.Click += new System.EventHandler(this.btn_browse_standardinvoice_Click);
            // 
            // btn_browse_simplifieddebit
            // 
            this.btn_browse_simplifieddebit.Enabled = false;
            this.btn_browse_simplifieddebit.Location = new System.Drawing.Point(667, 358);
            this.btn_browse_simplifieddebit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_browse_simplifieddebit.Name = "btn_browse_simplifieddebit";
            this.btn_browse_simplifieddebit.Size = new System.Drawing.Size(93, 28);
            this.btn_browse_simplifieddebit.TabIndex = 29;
            this.btn_browse_simplifieddebit.Text = "upload";
            this.btn_browse_simplifieddebit.UseVisualStyleBackColor = true;
            this.btn_browse_simplifieddebit.Click += new System.EventHandler(this.btn_browse_simplifieddebit_Click);
            // 
            // btn_browse_simplifiedcredit
            // 
            this.btn_browse_simplifiedcredit.Enabled = false;
            this.btn_browse_simplifiedcredit.Location = new System.Drawing.Point(667, 298);
            this.btn_browse_simplifiedcredit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_browse_simplifiedcredit.Name = "btn_browse_simplifiedcredit";
            this.btn_browse_simplifiedcredit.Size = new System.Drawing.Size(93, 28);
            this.btn_browse_simplifiedcredit.TabIndex = 30;
            this.btn_browse_simplifiedcredit.Text = "upload";
            this.btn_browse_simplifiedcredit.UseVisualStyleBackColor = true;
            this.btn_browse_simplifiedcredit.Click += new System.EventHandler(this.btn_browse_simplifiedcredit_Click);
            // 
            // btn_browse_simplifiedinvoice
            // 
            this.btn_browse_simplifiedinvoice.Enabled = false;
            this.btn_browse_simplifiedinvoice.Location = new System.Drawing.Point(667, 235);
            this.btn_browse_simplifiedinvoice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_browse_simplifiedinvoice.Name = "btn_browse_simplifiedinvoice";
            this.btn_browse_simplifiedinvoice.Size = new System.Drawing.Size(93, 28);
            this.btn_browse_simplifiedinvoice.TabIndex = 31;
            this.btn_browse_simplifiedinvoice.Text = "upload";
            this.btn_browse_simplifiedinvoice.UseVisualStyleBackColor = true;
            this.btn_browse_simplifiedinvoice.Click += new System.EventHandler(this.btn_browse_simplifiedinvoice_Click);
            // 
            // btn_browse_standarddebit
            // 
            this.btn_browse_standarddebit.Enabled = false;
            this.btn_browse_standarddebit.Location = new System.Drawing.Point(667, 169);
            this.btn_browse_standarddebit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_browse_standarddebit.Name = "btn_browse_standarddebit";
            this.btn_browse_standarddebit.Size = new System.Drawing.Size(93, 28);
            this.btn_browse_standarddebit.TabIndex = 32;
            this.btn_browse_standarddebit.Text = "upload";
            this.btn_browse_standarddebit.UseVisualStyleBackColor = true;
            this.btn_browse_standarddebit.Click += new System.EventHandler(this.btn_browse_standarddebit_Click);
            // 
            // btn_browse_standardcredit
            // 
            this.btn_browse_standardcredit.Enabled = false;
            this.btn_browse_standardcredit.Location = new System.Drawing.Point(667, 106);
            this.btn_browse_standardcredit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_browse_standardcredit.Name = "btn_browse_standardcredit";
            this.btn_browse_standardcredit.Size = new System.Drawing.Size(93, 28);
            this.btn_browse_standardcredit.TabIndex = 33;
            this.btn_browse_standardcredit.Text = "upload";
            this.btn_browse_standardcredit.UseVisualStyleBackColor = true;
            this.btn_browse_standardcredit.Click += new System.EventHandler(this.btn_browse_standardcredit_Click);
            // 
            // lbl_sent_standardinvoice
            // 
            this.lbl_sent_standardinvoice.AutoSize = true;
            this.lbl_sent_standardinvoice.ForeColor = System.Drawing.Color.Green;
            this.lbl_sent_standardinvoice.Location = new System.Drawing.Point(318, 73);
            this.lbl_sent_standardinvoice.Name = "lbl_sent_standardinvoice";
            this.lbl_sent_standardinvoice.Size = new System.Drawing.Size(109, 17);
            this.lbl_sent_standardinvoice.TabIndex = 34;
            this.lbl_sent_standardinvoice.Text = "sent successfully";
            this.lbl_sent_standardinvoice.Visible = false;
            // 
            // lbl_sent_simplifiedinvoice
            // 
            this.lbl_sent_simplifiedinvoice.AutoSize = true;
            this.lbl_sent_simplifiedinvoice.ForeColor = System.Drawing.Color.Green;
            this.lbl_sent_simplifiedinvoice.Location = new System.Drawing.Point(318, 270);
            this.lbl_sent_simplifiedinvoice.Name = "lbl_sent_simplifiedinvoice";
            this.lbl_sent_simplifiedinvoice.Size = new System.Drawing.Size(109, 17);
            this.lbl_sent_simplifiedinvoice.TabIndex = 35;
            this.lbl_sent_simplifiedinvoice.Text = "sent successfully";
            this.lbl_sent_simplifiedinvoice.Visible = false;
            // 
            // lbl_sent_standardcredit
            // 
            this.lbl_sent_standardcredit.AutoSize = true;
            this.lbl_sent_standardcredit.ForeColor = System.Drawing.Color.Green;
            this.lbl_sent_standardcredit.Location = new System.Drawing.Point(318, 134);
            this.lbl_sent_standardcredit.Name = "lbl_sent_standardcredit";
            this.lbl_sent_standardcredit.Size = new System.Drawing.Size(109, 17);
            this.lbl_sent_standardcredit.TabIndex = 36;
            this.lbl_sent_standardcredit.Text = "sent successfully";
            this.lbl_sent_standardcredit.Visible = false;
            // 
            // lbl_sent_standarddebit
            // 
            this.lbl_sent_standarddebit.AutoSize = true;
            this.lbl_sent_standarddebit.ForeColor = System.Drawing.Color.Green;
            this.lbl_sent_standarddebit.Location = new System.Drawing.Point(318, 197);
            this.lbl_sent_standarddebit.Name = "lbl_sent_standarddebit";
            this.lbl_sent_standarddebit.Size = new System.Drawing.Size(109, 17);
            this.lbl_sent_standarddebit.TabIndex = 37;
            this.lbl_sent_standarddebit.Text = "sent successfully";
            this.lbl_sent_standarddebit.Visible = false;
            // 
            // lbl_sent_simplifieddebit
            // 
            this.lbl_sent_simplifieddebit.AutoSize = true;
            this.lbl_sent_simplifieddebit.ForeColor = System.Drawing.Color.Green;
            this.lbl_sent_simplifieddebit.Location = new System.Drawing.Point(318, 387);
            this.lbl_sent_simplifieddebit.Name = "lbl_sent_simplifieddebit";
            this.lbl_sent_simplifieddebit.Size = new System.Drawing.Size(109, 17);
            this.lbl_sent_simplifieddebit.TabIndex = 40;
            this.lbl_sent_simplifieddebit.Text = "sent successfully";
            this.lbl_sent_simplifieddebit.Visible = false;
            // 
            // lbl_sent_simplifiedcredit
            // 
            this.lbl_sent_simplifiedcredit.AutoSize = true;
            this.lbl_sent_simplifiedcredit.ForeColor = System.Drawing.Color.Green;
            this.lbl_sent_simplifiedcredit.Location = new System.Drawing.Point(318, 326);
            this.lbl_sent_simplifiedcredit.Name = "lbl_sent_simplifiedcredit";
            this.lbl_sent_simplifiedcredit.Size = new System.Drawing.Size(109, 17);
            this.lbl_sent_simplifiedcredit.TabIndex = 41;
            this.lbl_sent_simplifiedcredit.Text = "sent successfully";
            this.lbl_sent_simplifiedcredit.Visible = false;
            // 
            // SignXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 461);
            this.Controls.Add(this.lbl_sent_simplifiedcredit);
            this.Controls.Add(this.lbl_sent_simplifieddebit);
            this.Controls.Add(this.lbl_sent_standarddebit);
            this.Controls.Add(this.lbl_sent_standardcredit);
            this.Controls.Add(this.lbl_sent_simplifiedinvoice);
            this.Controls.Add(this.lbl_sent_standardinvoice);
            this.Controls.Add(this.btn_browse_standardcredit);
            this.Controls.Add(this.btn_browse_standarddebit);
            this.Controls.Add(this.btn_browse_simplifiedinvoice);
            this.Controls.Add(this.btn_browse_simplifiedcredit);
            this.Controls.Add(this.btn_browse_simplifieddebit);
            this.Controls.Add(this.btn_browse_standardinvoice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_xmlsimplifieddebitpath);
            this.Controls.Add(this.btn_send_simplifieddebit);
            this.Controls.Add(this.txt_xmlsimplifiedcreditpath);
            this.Controls.Add(this.btn_send_simplifiedcredit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_xmlsimplifiedinvoicepath);
            this.Controls.Add(this.btn_send_simplifiedinvoice);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_xmlstandarddebitpath);
            this.Controls.Add(this.btn_send_standarddebit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_xmlstandardcreditpath);
            this.Controls.Add(this.btn_send_standardcredit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_xmlstandardinvoicepath);
            this.Controls.Add(this.btn_send_standardinvoice);
            this.Controls.Add(this.btn_finish);
            this.Name = "SignXML";
            this.Text = "sign xml file";
            this.Load += new System.EventHandler(this.SignXML_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
