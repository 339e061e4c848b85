/*
 * Edits one default email record in a Windows form. On load it builds a template lookup and a
 * category lookup from DataTables the caller supplies, then places three HTML editor forms inside
 * the tab control: a read-only template view, a read-only preview and an editable WYSIWYG editor.
 * If pubKeyValueInt is above -1, an existing record is read in by calling LaadDataToForm on
 * pubObjectEmail through reflection; saving calls SaveDataFromForm the same way. Switching tabs
 * copies HTML between the raw HTML textbox and the WYSIWYG editor, using pubHTML as the shared
 * staging copy.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Edneeis.Controls;

namespace RenteNix
{
    public partial class FrmZendatixEmailDefaultMaint2018 : ZendatixForm
    {
        public int pubKeyValue = -1;

        public string pubNaamKeyVeld = "";
        /// <summary>
        /// Its type must provide LaadDataToForm(form, key) and SaveDataFromForm(form). Both are
        /// found by name through reflection and awaited through dynamic, so each must return
        /// something awaitable.
        /// </summary>
        public object pubObjectEmail;
        /// <summary>
        /// Starts as a table with no columns, so unless the caller replaces it, CreateMCBTemplates
        /// reports the missing table and Load stops.
        /// </summary>
        public DataTable pubdtEmailTemplates = new DataTable();
        /// <summary>
        /// May stay null; the category lookup is then hidden rather than treated as an error.
        /// </summary>
        public DataTable pubdtCategorieen;
        public bool pubShowHerinneringsmail = false;

        /// <summary>
        /// These initial instances are replaced by the combos that Formulieren.MaakMcb creates,
        /// which are looked up by name afterwards.
        /// </summary>
        private MultiColumnComboBox mcbCategorie = new Edneeis.Controls.MultiColumnComboBox();
        private MultiColumnComboBox mcbEmailTemplates = new Edneeis.Controls.MultiColumnComboBox();
        public FrmZendatixEmailDefaultMaint2018()
        {
            InitializeComponent();
        }

        private async void FrmZendatixEmailDefaultMaint2018_Load(object sender, EventArgs e)
        {
            // The categories are only built if the templates succeed, and the editors are only
            // added if both succeed; any failure leaves the tabs empty and loads no record.
            if (CreateMCBTemplates())
                if (CreateMCBCategories())
                {
                    frmZendatixHTMLEditor frmTemplate = new frmZendatixHTMLEditor();
                    frmTemplate.TopLevel = false;
                    // McbEmailTemplates_SelectedIndexChanged looks this editor up by this name;
                    // renaming it stops template content from showing.
                    frmTemplate.Name = "frmTemplateEditor";
                    // A top of 50 keeps the editor below tbEmailTemplateNummer, which sits at y 31
                    // with height 20 on the same page. For a 690 by 474 tab control, the editor
                    // comes out 670 by 424.
                    frmTemplate.Top = 50;
                    frmTemplate.Left = 10;
                    frmTemplate.Width = tcEmail.Width - 20;
                    frmTemplate.Height = tcEmail.Height - 50;
                    frmTemplate.FormBorderStyle = FormBorderStyle.None;
                    frmTemplate.Visible = true;
                    frmTemplate.pubEditMogelijk = false;
                    tcEmail.TabPages[2].Controls.Add(frmTemplate);

                    frmZendatixHTMLEditor frmOutput = new frmZendatixHTMLEditor();
                    frmOutput.TopLevel = false;
                    frmOutput.Dock = DockStyle.Fill;
                    frmOutput.FormBorderStyle = FormBorderStyle.None;
                    frmOutput.Visible = true;
                    frmOutput.pubEditMogelijk = false;
                    tcEmail.TabPages[3].Controls.Add(frmOutput);

                    frmZendatixHTMLEditor frmEditor = new frmZendatixHTMLEditor();
                    frmEditor.Name = "frmWYSIWYG";
                    frmEditor.TopLevel = false;
                    frmEditor.Dock = DockStyle.Fill;
                    frmEditor.FormBorderStyle = FormBorderStyle.None;
                    frmEditor.Visible = true;
                    frmEditor.pubEditMogelijk = true;
                    frmEditor.pubHTMLCode = "";
                    // The tab page is empty in the designer, so this editor becomes Controls[0].
                    // LeesHTMLfromEditor and SetHTMLinEditor fetch it by that index.
                    tcEmail.TabPages[1].Controls.Add(frmEditor);

                    if (this.pubKeyValueInt > -1)
                    {
                        Type t = this.pubObjectEmail.GetType();
                        object[] parameters = new object[] { this, this.pubKeyValueInt };
                        // The loader fills the form's text boxes. The combo selections below are
                        // then synced from the category and template numbers it wrote, and an
                        // empty number leaves its combo untouched.
                        await (dynamic)t.GetMethod("LaadDataToForm").Invoke(pubObjectEmail, parameters);
                        if (this.tbDefaultEmailCategoryNumber.Text != "")
                            this.mcbCategorie.SelectedValue = this.tbDefaultEmailCategoryNumber.Text;
                        if (this.tbEmailTemplateNummer.Text != "")
                            this.mcbEmailTemplates.SelectedValue = this.tbEmailTemplateNummer.Text;
                    }
                }
        }

        private bool CreateMCBTemplates()
        {
            // A table with no columns returns false without disabling anything, while an empty
            // table with columns also disables the tabs and the save button and moves focus to the
            // close button.
            if (this.pubdtEmailTemplates.Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Er is geen datatable met templates aangeleverd, waarschuw Zendatix Consultancy ", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            if (pubdtEmailTemplates.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode=="ENG"? "No email templates defined" : "Er zijn nog geen email templates gedefineerd, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                knZendatixSluit.Select();
                this.tcEmail.Enabled = false;
                this.knBewaar.Enabled = false;
                return false;
            }

            // Let op Kolommen templateNummer, templateCode, TemplateNaam, templateinhoud  and (templateaccount? zijn verplicht
            if (!this.pubdtEmailTemplates.Columns.Contains("TemplateNummer"))
            {
                string er1 = "Kolomen TemplateNummer, TemplateCode, TemplateNaam, TemplateInhoud zijn verplicht, waarschuw ZendatixConsultancy";
                string er1_en = "Columns TemplateNummer, TemplateCode, TemplateNaam, TemplateInhoud are required in pubdtEmailTemplates, contact Zendatix Consultancy";
                ZendatixMessageBoxNew.Show(Program.pubTaalCode=="ENG" ? er1_en : er1, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            // Each row holds a source column, a header text and a number passed as a string to
            // MaakMcb; TemplateNummer and TemplateInhoud get "0". TemplateNummer is the value
            // column and TemplateCode the display column.
            string[,] columns = new string[4, 3] {
                { "TemplateNummer","Nummer","0" },
                { "TemplateCode","Code","50"},
                { "TemplateNaam","Template","450"},
                { "TemplateInhoud","Inhoud","0"}
            };

            Formulieren.MaakMcb(this, this.tbEmailTemplateNummer, this.pubdtEmailTemplates,
                    "mcbEmailTemplates", columns, "TemplateNummer", "TemplateCode", this.ttZendatix);
            // The combo is fetched from tab page index 2, the page that holds
            // tbEmailTemplateNummer, rather than from the form's own controls.
            mcbEmailTemplates = (Edneeis.Controls.MultiColumnComboBox)tcEmail.TabPages[2].Controls["mcbEmailTemplates"];
            mcbEmailTemplates.SelectedIndexChanged += new EventHandler(McbEmailTemplates_SelectedIndexChanged);

            return true;
        }

        private bool CreateMCBCategories()
        {
            // Categories are optional: a null table or one without columns hides the category box
            // and its label and still returns true, so Load carries on.
            if (this.pubdtCategorieen == null || this.pubdtCategorieen.Columns.Count == 0)
            {
                tbDefaultEmailCategoryNumber.Visible = false;
                lblCategorieID.Visible = false;
                return true;
            }

            if (!this.pubdtCategorieen.Columns.Contains("DefaultEmailCategoryNumber"))
            {
                string er1 = "Kolomen DefaultEmailCategoryCode, DefaultEmailCategoryDescription, DefaultEmailCategoryNumber zijn verplicht, waarschuw ZendatixConsultancy";
                string er1_en = "Columns DefaultEmailCategoryCode, DefaultEmailCategoryDescription, DefaultEmailCategoryNumber are required in pubdtEmailTemplates, contact Zendatix Consultancy";
                ZendatixMessageBoxNew.Show(Program.pubTaalCode=="ENG" ? er1_en : er1, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            string[,] columns = new string[3, 3] {
                { "DefaultEmailCategoryCode","Code","50" },
                { "DefaultEmailCategoryDescription",Program.pubTaalCode=="ENG"? "Description" : "Omscchrijving","250"},
                { "DefaultEmailCategoryNumber","ID", Program.ZendatixMedewerker? "50" : "0" }
            };

            Formulieren.MaakMcb(this, this.tbDefaultEmailCategoryNumber, this.pubdtCategorieen,
                    "mcbCategorie", columns, "DefaultEmailCategoryNumber", "DefaultEmailCategoryCode", this.ttZendatix);
            // Unlike the template combo, this one is fetched from the form's own controls, because
            // tbDefaultEmailCategoryNumber sits directly on the form.
            mcbCategorie = (Edneeis.Controls.MultiColumnComboBox)Controls["mcbCategorie"];
            mcbCategorie.SelectedIndexChanged += new EventHandler(McbCategorie_SelectedIndexChanged);
            return true;
        }

        private void McbCategorie_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Keeps the category text box in step with the combo, since the text box is what Load
            // reads back to restore the selection.
            tbDefaultEmailCategoryNumber.Text = mcbCategorie.SelectedValue.ToString();
        }

        private void McbEmailTemplates_SelectedIndexChanged(Object sender, EventArgs e)
        {
            frmZendatixHTMLEditor frmTemplate = (frmZendatixHTMLEditor)(tcEmail.TabPages[2].Controls["frmTemplateEditor"]);
            if (frmTemplate != null)
            {
                // Shows the chosen row's TemplateInhoud in the read-only template editor. The
                // light yellow background and title mark that new content has been loaded.
                frmTemplate.pubHTMLCode = mcbEmailTemplates.GetSelectedColumn("TemplateInhoud");
                frmTemplate.Text = "Nieuwe tekst";
                frmTemplate.BackColor = Color.LightYellow;
            }

            this.tbEmailTemplateNummer.Text = this.mcbEmailTemplates.SelectedValue.ToString();

        }

        public string pubHTML = "";

        /// <summary>
        /// Copies the WYSIWYG editor's HTML into both pubHTML and the raw HTML text box.
        /// </summary>
        private void LeesHTMLfromEditor()
        {
            frmZendatixHTMLEditor frmEditor = (frmZendatixHTMLEditor)tcEmail.TabPages[1].Controls[0];
            pubHTML = frmEditor.pubHTMLCode;
            this.tbEmailTemplateInhoud.Text = frmEditor.pubHTMLCode;
        }

        private void SetHTMLinEditor()
        {
            // An empty pubHTML leaves the editor's current content in place. For example, if the
            // text box is cleared and the user then opens the WYSIWYG tab, the old HTML stays, and
            // returning to the HTML tab copies it back.
            if (pubHTML != "")
            {
                frmZendatixHTMLEditor frmEditor = (frmZendatixHTMLEditor)tcEmail.TabPages[1].Controls[0];

                frmEditor.pubHTMLCode = pubHTML;
            }
        }

        private void tcEmail_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entering the HTML tab pulls from the WYSIWYG editor. Entering any other tab,
            // including Template and Preview, pushes the text box content into the WYSIWYG editor.
            if (tcEmail.SelectedTab.Name == "tpHTML")
            {
                LeesHTMLfromEditor();
            }
            else
            {
                pubHTML = this.tbEmailTemplateInhoud.Text;
                SetHTMLinEditor();
            }
        }

        private void knZendatixSluit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void knBewaar_Click(object sender, EventArgs e)
        {
            // Description and subject must both be filled in before saving; the first empty one
            // gets focus and the save stops. The message is Dutch only when pubTaalCode is "NL"
            // and English otherwise, whereas CreateMCBTemplates picks English only for "ENG".
            if (this.tbEmailOmschrijving.Text == "")
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode=="NL" ? "Vul nog een omschrijving in" : "Please give a description of this email", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                this.tbEmailOmschrijving.Select();
                return;
            }
            if (this.tbEmailOnderwerp.Text == "")
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Geef nog een onderwerp" : "Please enter a subject", "",
                           MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                this.tbEmailOnderwerp.Select();
                return;
            }
            if (this.tbEmailOmschrijving.Text=="")
            {
                string er001 = "Geef nog een omschrijving waaruit de gebruiker kan opmaken wanneer deze email gebruikt moet worden";
                string er001_EN= "Please enter a description to explain to the user when to use this email";
                
                ZendatixMessageBoxNew.Show(Program.pubTaalCode=="NL" ? er001 : er001_EN, "", 
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                this.tbEmailOmschrijving.Select();
                return;
            }

            Type t = this.pubObjectEmail.GetType();
            object[] parameters = new object[] { this };
            // The save method reads the values from the form passed to it. Closing afterwards
            // reuses the close button's handler.
            await (dynamic)t.GetMethod("SaveDataFromForm").Invoke(pubObjectEmail, parameters);

            knZendatixSluit_Click(sender, e);
        }

        private void tbDefaultEmailCode_Leave(object sender, EventArgs e)
        {
            // Applies the current culture's upper-casing when focus leaves the field, so "ab1"
            // becomes "AB1" before anything reads it.
            tbDefaultEmailCode.Text = tbDefaultEmailCode.Text.ToUpper();
        }
    }
}
