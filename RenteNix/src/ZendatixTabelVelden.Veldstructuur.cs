/*
 * Declares four enums that map two-way field-definition choices to 0 and 1, and a struct with one
 * member per property of a table-field definition row.
 */
using System;
using RestSharp;
using MySqlConnector;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Windows.Forms;
namespace RenteNix
{
    public partial class ZendatixTabelVelden : ZendatixForm
    {
        enum VeldAutoIncrement
        {
            Nee = 0,
            Ja = 1
        }
        enum VeldDefaultWaarde
        {
            Leeg = 0,
            Nul = 1
        }
        enum VeldNullable
        {
            Nee = 0,
            Ja = 1
        }
        enum VeldZendatixVeld
        {
            Nee = 0,
            Ja = 1
        }

        /// <summary>
        /// Most member names match the columns AddVestigingenTabel fills for each grid row. Flags
        /// are mostly int 0/1, but TabelVeldNullable and TabelVeldZendatixVeld are bool.
        /// </summary>
        struct Veldstructuur
        {
            public int TabelVeldNummer;
            public string TabelNaam;
            public string TabelVeldNaam;
            public int ClientTabel;
            public string TabelVeldType;
            public int TabelVeldLengte;
            public bool TabelVeldNullable;
            public string Standaard;
            public int TabelVeldPrimary;
            public int TabelVeldIndex;
            public int SysteemTabelVolgnummer;
            public string Commentaar;
            public DateTime Datum;
            public int Auto_Increment;
            public int Vervallen;
            public DateTime DatumVervallen;
            public bool TabelVeldZendatixVeld;
        }
    }
}
