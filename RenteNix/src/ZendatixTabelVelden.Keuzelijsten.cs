/*
 * Routes the choices made in two selection lists of the table-fields form to the matching
 * table-creation or code-generation routine, using a string switch on the selected value. Each
 * handler first rejects an empty selection and then dispatches on SelectedValue. A value without a
 * case only produces a message, so a new list entry needs a matching case here.
 */
using System;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        /// <summary>
        /// Voert de definitie uit van de in mcbTabellenAlgemeen gekozen standaardtabel (lijst: CreateMCBMaakTabellen)
        /// </summary>
        private async void knGoAlgemeen_Click(object sender, EventArgs e)
        {
            // SelectedIndex -1 means no entry is chosen and there is no table name to read, so the
            // handler stops after a message.
            if (mcbTabellenAlgemeen.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies nog een tabel om aan te maken");
                return;
            }
            string TabelNaam = mcbTabellenAlgemeen.SelectedValue.ToString();
            switch (TabelNaam)
            {
                case "Bevoegdheden": AddTabelBevoegdheden(); break;
                case "BIFAdministraties": AddTabelBIFAdministraties(); break;
                case "BIFFacturen": AddTabelBIFFacturen(); break;
                case "CodeGeneratieLog": AddTabelCodeGeneratieLog(); break;
                case "CSVImportMappings": AddTabelCSVMappings(); break;
                case "CSVImportMappingsDetails": AddTabelCSVMappingsDetails(); break;
                // Some entries reuse other button handlers of this form and pass the same sender
                // and event arguments on.
                case "Export": knExportExcelTabel_Click(sender, e); break;
                case "Gebruikers": knGebruikers_Click(sender, e); break;
                case "HelpTeksten": AddTabelHelpTeksten(); break;
                case "MailDataTableToZendatix": AddTabelMailDataTableToZendatix(); break;
                case "Nieuwste30": AddTabelNieuwste30(); break;
                case "Nieuwste30Kolommen": AddTabelNieuwste30Kolommen(); break;
                // Only this branch is awaited, so the handler finishes after the task of
                // KnSysteemTabel_Click completes. The other calls are made without awaiting.
                case "SysteemTabel": await KnSysteemTabel_Click(sender, e); break;
                case "Wensen": knFunctionaliteit_Click(sender, e); break;
                default:
                    ZendatixMessageBoxNew.Show("Tabel " + TabelNaam + " wordt hier niet (meer) aangemaakt, zie de toelichting in de keuzelijst");
                    break;
            }
        }

        /// <summary>
        /// Genereert de code van de in mcbCodeGeneratie gekozen optie (lijst: CreateCodeGeneratieMCB) voor de geselecteerde tabel
        /// </summary>
        private void knGoCodeGeneratie_Click(object sender, EventArgs e)
        {
            // This is the same guard as in knGoAlgemeen_Click: with nothing selected there is no
            // option to generate, so it stops here.
            if (mcbCodeGeneratie.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Selecteer een optie, druk daarna op Go");
                return;
            }
            string Optie = mcbCodeGeneratie.SelectedValue.ToString();
            switch (Optie)
            {
                case "AutoForm": GenerateAutoForm(); break;
                case "DataLayer": GenerateDataLayer(); break;
                case "DGV": GenerateVulDGV(); break;
                case "Insert": GenerateInsertSQL(); break;
                case "Load": GenerateLoad(); break;
                case "MaintForm2022": GenerateMaintForm2022(); break;
                case "SelectForm2023": GenerateSelectForm2023(); break;
                case "MCBCreate": GenerateMCBDefinition(); break;
                case "MCBForm": GenerateMCBForm(); break;
                case "Save": GenerateSave(); break;
                case "SetProgramVariables": GenerateSetProgramVariables(); break;
                case "Vervangvelden": GenerateVervangVelden(); break;
                default:
                    ZendatixMessageBoxNew.Show("Code voor optie: " + Optie + " nog te schrijven");
                    break;
            }
        }
    }
}
