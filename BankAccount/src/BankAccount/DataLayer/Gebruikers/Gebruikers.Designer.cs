using RenteNix;
using RenteNix.DataLayer;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace BankAccount.DataLayer.Gebruikers
{
    public class Gebruikers
    {

//      twee velden ten behoeve van viewerform
        public bool pubNewGebruikers = false;
        public DateTime pubLastChangeDate;

        #region Write properties to form and load properties from form

        public async static Task<DataTable> FormulierVelden(ZendatixForm Formulier)
        {
            try
            {
                return (await Formulieren.dtFormulierVeldenAsync()).Select("FormVeldFormulier = '" + Formulier.Name + "'  and  FormVeldTabel = 'BAccGebruikers'").CopyToDataTable();
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Catch, waarschijnlijk geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Voorbeeld Advies");

                return null;
            }
        }

        #endregion

        #region Properties false or null values

        private string prv2FactorSecret = "";
        public string pub2FactorSecret
        { 
            set { prv2FactorSecret = value; }
            get { return prv2FactorSecret; }
        }
        public string pubSQL2FactorSecret { set; get; }
      
        private bool prvActief = true;
        public bool pubActief
        {
            set { prvActief = value; }
            get { return prvActief; }
        }
        public bool pubSQLActief { set; get; }
      
        private string prvGebruikerEmail = "";
        public string pubGebruikerEmail
        { 
            set { prvGebruikerEmail = value; }
            get { return prvGebruikerEmail; }
        }
        public string pubSQLGebruikerEmail { set; get; }
      
        private string prvGebruikersnaam = "";
        public string pubGebruikersnaam
        { 
            set { prvGebruikersnaam = value; }
            get { return prvGebruikersnaam; }
        }
        public string pubSQLGebruikersnaam { set; get; }
      
        private bool prvGebruikerToonTips = true;
        public bool pubGebruikerToonTips
        {
            set { prvGebruikerToonTips = value; }
            get { return prvGebruikerToonTips; }
        }
        public bool pubSQLGebruikerToonTips { set; get; }
      
        private string prvGebruikerVolledigeNaam = "";
        public string pubGebruikerVolledigeNaam
        { 
            set { prvGebruikerVolledigeNaam = value; }
            get { return prvGebruikerVolledigeNaam; }
        }
        public string pubSQLGebruikerVolledigeNaam { set; get; }
      
        private string prvInitialen = "";
        public string pubInitialen
        { 
            set { prvInitialen = value; }
            get { return prvInitialen; }
        }
        public string pubSQLInitialen { set; get; }
      
        private string prvLogAantekening = "";
        public string pubLogAantekening
        { 
            set { prvLogAantekening = value; }
            get { return prvLogAantekening; }
        }
        public string pubSQLLogAantekening { set; get; }
      
        private string prvLogComputer = "";
        public string pubLogComputer
        { 
            set { prvLogComputer = value; }
            get { return prvLogComputer; }
        }
        public string pubSQLLogComputer { set; get; }
      
        private DateTime prvLogDatum;
        public DateTime pubLogDatum
        { 
            set { prvLogDatum = value; }
            get { return prvLogDatum; }
        }
        public DateTime pubSQLLogDatum { set; get; }
        public DateTime pubSQLMinLogDatum { set; get; }
        public DateTime pubSQLMaxLogDatum { set; get; }
      
        private string prvLogGebruiker = "";
        public string pubLogGebruiker
        { 
            set { prvLogGebruiker = value; }
            get { return prvLogGebruiker; }
        }
        public string pubSQLLogGebruiker { set; get; }
      
        private DateTime prvTipDatum;
        public DateTime pubTipDatum
        { 
            set { prvTipDatum = value; }
            get { return prvTipDatum; }
        }
        public DateTime pubSQLTipDatum { set; get; }
        public DateTime pubSQLMinTipDatum { set; get; }
        public DateTime pubSQLMaxTipDatum { set; get; }
      
        private DateTime prvTipDatumTip1;
        public DateTime pubTipDatumTip1
        { 
            set { prvTipDatumTip1 = value; }
            get { return prvTipDatumTip1; }
        }
        public DateTime pubSQLTipDatumTip1 { set; get; }
        public DateTime pubSQLMinTipDatumTip1 { set; get; }
        public DateTime pubSQLMaxTipDatumTip1 { set; get; }
      
        private int prvTipNummer;
        public int pubTipNummer
        { 
            set { prvTipNummer = value; }
            get { return prvTipNummer; }
        }
        public int pubSQLTipNummer { set; get; }
        public int pubSQLMinTipNummer { set; get; }
        public int pubSQLMaxTipNummer { set; get; }
      
        private int prvVestiging;
        public int pubVestiging
        { 
            set { prvVestiging = value; }
            get { return prvVestiging; }
        }
        public int pubSQLVestiging { set; get; }
        public int pubSQLMinVestiging { set; get; }
        public int pubSQLMaxVestiging { set; get; }
      
        private string prvWachtwoord = "";
        public string pubWachtwoord
        { 
            set { prvWachtwoord = value; }
            get { return prvWachtwoord; }
        }
        public string pubSQLWachtwoord { set; get; }
      
        private bool prvWijzigWachtwoord = false;
        public bool pubWijzigWachtwoord
        {
            set { prvWijzigWachtwoord = value; }
            get { return prvWijzigWachtwoord; }
        }
        public bool pubSQLWijzigWachtwoord { set; get; }
      
        #endregion

        #region dtGebruikers

        private static DataTable _dtGebruikers = new DataTable();

        public async static Task<DataTable> pubdtGebruikers(Boolean RefreshDataTable = false)
        {
            if (_dtGebruikers.Columns.Count == 0 || RefreshDataTable)
            {
                _dtGebruikers = await ZendatixMySql.dtAlgemeenAsync("Select *" + " from " + "BAccGebruikers" + " order by " + "Gebruikersnaam", "", "Terug", false);
                CheckdtGebruikers (_dtGebruikers);
            }

            return _dtGebruikers;
        }

        #endregion

        #region Load public properties

        private async Task<Boolean> LaadDataGenerated()
        {
//          await om de async toegestaan te laten zijn.
            await Task.Delay(1);

            if (pubGebruikersnaam == "")
            {
                if ((RenteNix.Program.ZendatixMedewerker == true)  &&  (pubNewGebruikers == false))
                {
                    ZendatixMessageBoxNew.Show("pubGebruikersnaam is niet gezet, data niet geladen");
                }
               
                return false;
            }

            String SelectString = "Gebruikersnaam = '" + pubGebruikersnaam.Replace("'", "''") + "'";
            DataRow[] ResultDataRows = (await pubdtGebruikers()).Select(SelectString);
            DataTable dtStamgegeven = new DataTable();

            if (ResultDataRows.GetUpperBound(0) != -1)
            {
                dtStamgegeven = ResultDataRows.CopyToDataTable();
            }

            if (dtStamgegeven.Rows.Count == 0)
            {
                if (RenteNix.Program.ZendatixMedewerker == true)
                {
                    ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor Gebruikersnaam " + pubGebruikersnaam);
                }

                return false;
            }

            LaadDataRegels(dtStamgegeven);

            return true;
            
        }

        private void LaadDataRegels(DataTable pubdtGebruikers)
        {
            try { pub2FactorSecret = pubdtGebruikers.Rows[0]["2FactorSecret"].ToString(); } catch {; }
               try { pubActief = false; pubActief = Convert.ToBoolean(pubdtGebruikers.Rows[0]["Actief"]); } catch { ; }
               try { pubGebruikerEmail = pubdtGebruikers.Rows[0]["GebruikerEmail"].ToString(); } catch {; }
               try { pubGebruikersnaam = pubdtGebruikers.Rows[0]["Gebruikersnaam"].ToString(); } catch {; }
               try { pubGebruikerToonTips = false; pubGebruikerToonTips = Convert.ToBoolean(pubdtGebruikers.Rows[0]["GebruikerToonTips"]); } catch { ; }
               try { pubGebruikerVolledigeNaam = pubdtGebruikers.Rows[0]["GebruikerVolledigeNaam"].ToString(); } catch {; }
               try { pubInitialen = pubdtGebruikers.Rows[0]["Initialen"].ToString(); } catch {; }
               try { pubLogAantekening = pubdtGebruikers.Rows[0]["LogAantekening"].ToString(); } catch {; }
               try { pubLogComputer = pubdtGebruikers.Rows[0]["LogComputer"].ToString(); } catch {; }
               try { if (pubdtGebruikers.Rows[0]["LogDatum"].ToString() != "") { try { pubLogDatum = Convert.ToDateTime(pubdtGebruikers.Rows[0]["LogDatum"]); } catch { ; } } else { pubLogDatum = new DateTime(); } } catch { ; }
               try { pubLogGebruiker = pubdtGebruikers.Rows[0]["LogGebruiker"].ToString(); } catch {; }
               try { if (pubdtGebruikers.Rows[0]["TipDatum"].ToString() != "") { try { pubTipDatum = Convert.ToDateTime(pubdtGebruikers.Rows[0]["TipDatum"]); } catch { ; } } else { pubTipDatum = new DateTime(); } } catch { ; }
               try { if (pubdtGebruikers.Rows[0]["TipDatumTip1"].ToString() != "") { try { pubTipDatumTip1 = Convert.ToDateTime(pubdtGebruikers.Rows[0]["TipDatumTip1"]); } catch { ; } } else { pubTipDatumTip1 = new DateTime(); } } catch { ; }
               try { pubTipNummer = Formulieren.ZendatixConvertToInt32(pubdtGebruikers.Rows[0]["TipNummer"].ToString(), 0); } catch { ; }
               try { pubVestiging = Formulieren.ZendatixConvertToInt32(pubdtGebruikers.Rows[0]["Vestiging"].ToString(), 0); } catch { ; }
               try { pubWachtwoord = pubdtGebruikers.Rows[0]["Wachtwoord"].ToString(); } catch {; }
               try { pubWijzigWachtwoord = false; pubWijzigWachtwoord = Convert.ToBoolean(pubdtGebruikers.Rows[0]["WijzigWachtwoord"]); } catch { ; }
        }

        #endregion

        #region LaadDataToForm

        private async Task<Boolean> LaadDataToFormGenerated(ZendatixForm Formulier, String RegelNummer)
        {
            pubGebruikersnaam = RegelNummer;
            try
            {
                await LaadData();
            }
            catch (Exception e)
            {
                if ((RenteNix.Program.ZendatixMedewerker == true)  ||  (Program.ShowDebugMessages == true))
                {
                    ZendatixMessageBoxNew.Show("Voorbeeld Advies mededeling:\r\n" + e.Message);
                }
                return false;
            }

            DataTable FormulierVelden = await Gebruikers.FormulierVelden(Formulier);

            if (FormulierVelden == null  ||  FormulierVelden.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd voor " + Formulier.Name + " in Gebruikers, waarschuw Voorbeeld Advies");

                return false;
            }

            return DataLayersUtil.WritePropertiesToForm(Formulier, FormulierVelden, this);
        }

        #endregion

        #region DataLayerDataTable

        public async Task<DataTable> DataLayerDataTable()
        {
            return await ZendatixMySql.dtAlgemeenAsync("Select * from BAccGebruikers", "", "Terug", false);
        }

        #endregion

        #region SaveDataFromForm

        async private Task<Boolean> SaveDataFromFormGenerated (ZendatixForm frmFormulier)
        {
            dtFormulierVelden = await Gebruikers.FormulierVelden(frmFormulier);

            if (dtFormulierVelden == null)
            {
                return false;
            }
            
            if (DataLayersUtil.LoadPropertiesFromForm(frmFormulier, dtFormulierVelden, this) == false)
            {
                return false;
            }

            this.pubLastChangeDate = DateTime.Now;

            if (pubGebruikersnaam == "")
            {
                ZendatixMessageBoxNew.Show("ID is leeg, dat kan niet bij een string-key, corrigeer dit");
                ZendatixMessageBoxNew.Show("Zet code stop!");

                return false;
            }
           
            Boolean BewarenGelukt = false;

            try
            {
                BewarenGelukt = await SaveData();
            }
            catch
            {
            }

            try
            {
                DataLayersUtil.WritePropertiesToForm(frmFormulier, dtFormulierVelden, this);
            }
            catch
            {
            }
            
            return BewarenGelukt;
        }

        #endregion

        #region SaveData

        async private Task<Boolean> SaveDataGenerated()
        {
            ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true);
            
            if (DescribeTables.dtDescribeBAccGebruikers.Columns.Count == 0)
            {
                DescribeTables.dtDescribeBAccGebruikers = await ZendatixMySql.dtAlgemeenAsync("Describe BAccGebruikers", "", "Terug", false);
            }

            PropertyInfo[] properties = this.GetType().GetProperties();

            for (int i = 0; i < dtFormulierVelden.Rows.Count; i++)
            {
                if (dtFormulierVelden.Rows[i]["FormVeldTabel"].ToString() == "BAccGebruikers")
                {
                    String SelectString = "Field = '" + dtFormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString() + "'";
                    DataRow[] ResultDataRows = DescribeTables.dtDescribeBAccGebruikers.Select(SelectString);

                    if (ResultDataRows.GetUpperBound(0) > -1)
                    {
                        int PropertiesIndex = -1;

                        for (int X = 0; X <= properties.GetUpperBound(0); X++)
                        {
                            if (properties[X].Name == "pub" + dtFormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString())
                            {
                                PropertiesIndex = X;

                                break;
                            }
                        }

                        String Type = ResultDataRows[0]["Type"].ToString();
                        
                        if (Type.Contains("varchar"))
                        {
                            var Size = Convert.ToInt32(Type.Substring(8, Type.LastIndexOf(")") - 8));
                            var PropertyValue = properties[PropertiesIndex].GetValue(this).ToString();

                            if (PropertyValue.Length > Size)
                            {
                                ZendatixMessageBoxNew.Show("Ingevulde waarde " + PropertyValue + " is " + PropertyValue.Length.ToString() + ", de maximaal toegestane lengte is " + Size.ToString());

                                return false;
                            }
                        }
                    }
                }
            }

            String sqlInsert = "Insert into BAccGebruikers(2FactorSecret, Actief, GebruikerEmail, Gebruikersnaam, GebruikerToonTips, GebruikerVolledigeNaam, Initialen, LogAantekening, LogComputer, LogDatum, LogGebruiker, TipDatum, TipDatumTip1, TipNummer, Vestiging, Wachtwoord, WijzigWachtwoord) values (" + "\"" + pub2FactorSecret.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" +  ", " + pubActief.ToString() +  ", " + "\"" + pubGebruikerEmail.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" +  ", " + "\"" + pubGebruikersnaam.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" +  ", " + pubGebruikerToonTips.ToString() +  ", " + "\"" + pubGebruikerVolledigeNaam.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" +  ", " + "\"" + pubInitialen.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" +  ", " + "\"" + pubLogAantekening.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" +  ", " + "\"" + pubLogComputer.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" +  ", " + ZendatixMySql.MaakMySqlDatumTijd(pubLogDatum, true) +  ", " + "\"" + pubLogGebruiker.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" +  ", " + ZendatixMySql.MaakMySqlDatumTijd(pubTipDatum, true) +  ", " + ZendatixMySql.MaakMySqlDatumTijd(pubTipDatumTip1, true) +  ", " + pubTipNummer.ToString() +  ", " + pubVestiging.ToString() +  ", " + "\"" + pubWachtwoord.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" +  ", " + pubWijzigWachtwoord.ToString() + ")  on duplicate key update 2FactorSecret =  " + "\"" + pub2FactorSecret.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" + ", Actief =  " + pubActief.ToString() + ", GebruikerEmail =  " + "\"" + pubGebruikerEmail.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" + ", Gebruikersnaam =  " + "\"" + pubGebruikersnaam.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" + ", GebruikerToonTips =  " + pubGebruikerToonTips.ToString() + ", GebruikerVolledigeNaam =  " + "\"" + pubGebruikerVolledigeNaam.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" + ", Initialen =  " + "\"" + pubInitialen.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" + ", LogAantekening =  " + "\"" + pubLogAantekening.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" + ", LogComputer =  " + "\"" + pubLogComputer.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" + ", LogDatum =  " + ZendatixMySql.MaakMySqlDatumTijd(pubLogDatum, true) + ", LogGebruiker =  " + "\"" + pubLogGebruiker.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" + ", TipDatum =  " + ZendatixMySql.MaakMySqlDatumTijd(pubTipDatum, true) + ", TipDatumTip1 =  " + ZendatixMySql.MaakMySqlDatumTijd(pubTipDatumTip1, true) + ", TipNummer =  " + pubTipNummer.ToString() + ", Vestiging =  " + pubVestiging.ToString() + ", Wachtwoord =  " + "\"" + pubWachtwoord.ToString().Replace(@"\", @"\\").Replace(@"""", @"'") + "\"" + ", WijzigWachtwoord =  " + pubWijzigWachtwoord.ToString();
              
            try
            {
                if (!await ZendatixMySql.RunSQLAsync(sqlInsert, "", true, true, "Aanroepende functie niet ingesteld"))
                    return false;
            }
            catch
            {
                if (RenteNix.Program.ZendatixMedewerker == true)
                {
                    ZendatixMessageBoxNew.Show("Onjuiste SQL: " + sqlInsert);
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Waarschuw Voorbeeld Advies, bewaren niet gelukt (onjuiste sql instructie)");
                }
                
            }
            
            _dtGebruikers = new DataTable();
            await pubdtGebruikers(true);

            return true;
        }
    #endregion

        #region dtGebruikersActief

        private DataTable _dtGebruikersActief = new DataTable();
        
        public async Task<DataTable> dtGebruikersActief(Boolean RefreshDataTable = false)
        {
            if (_dtGebruikersActief.Columns.Count == 0  ||  RefreshDataTable)
            {
                DataRow[] ResultDataRows = (await pubdtGebruikers()).Select("Actief = true");

                if (ResultDataRows.GetUpperBound(0) > -1)
                {
                    _dtGebruikersActief = ResultDataRows.CopyToDataTable();

                }
                else
                {
                    DataTable NewDatatable = await pubdtGebruikers();

                    _dtGebruikersActief = NewDatatable;
                }
            }

            return _dtGebruikersActief;
        }

        #endregion


        private DataTable dtFormulierVelden = new DataTable();
        private DataTable pubdtFormulierVelden = new DataTable();

        private static void CheckdtGebruikers (DataTable dtGebruikers)
        {
        }

        #region SaveData Wrappers

        public async Task<Boolean> SaveData()
        {
            if (pubGebruikersnaam == "")
            {
                ZendatixMessageBoxNew.Show("Keyveld is niet gevuld, gegevens worden niet bewaard. Waarschuw Voorbeeld Advies");

                return false;
            }

//          Invullen LogComputer en LogDatum bij saven
            if (pubLogComputer == "")
            {
                pubLogComputer = Environment.MachineName;
            }

            if (pubLogDatum == new DateTime())
            {
                pubLogDatum = DateTime.Now;
            }
            
            return await SaveDataGenerated();
        }

        public async Task<Boolean> SaveDataFromForm(ZendatixForm frmSave)
        {
            return await SaveDataFromFormGenerated(frmSave);
        }

        #endregion

        #region LaadDataToForm wrapper

        public async Task<Boolean> LaadDataToForm (ZendatixForm frmLaad, String strPrimaryKey)
        {
            return await LaadDataToFormGenerated(frmLaad, strPrimaryKey);
        }

        #endregion

        #region LaadData

        public async Task<Boolean> LaadData()
        {
            return await LaadDataGenerated();
        }

        #endregion

        private async Task<Boolean> LaadDataToFormSync(ZendatixForm Formulier)
        {
            return await LaadDataToFormSync(this, Formulier);
        }

        public async Task<Boolean> LaadDataToFormSync(Gebruikers GebruikersDossier, ZendatixForm Formulier)
        {
            if (dtFormulierVelden.Rows.Count == 0)
            {
                dtFormulierVelden = await Gebruikers.FormulierVelden(Formulier);
            }

            await GebruikersDossier.LaadDataGenerated();

            return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, GebruikersDossier);
        }
    }
}
