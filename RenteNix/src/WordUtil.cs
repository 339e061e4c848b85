/*
 * Fills named bookmarks of an existing Word document or template with new text through late-bound
 * COM automation. It saves the result under a new path and then opens that file with
 * Process.Start. Both public entry points hand ReplaceBookmarks a two-column array of bookmark
 * name and new content, always with CloseAfterReplace false. A running Word instance is reused
 * when one is registered; otherwise one is started, and only then are the document closed and Word
 * quit after saving.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using RenteNix;

namespace RenteNix
{
	public static class WordUtil
	{
    /// <summary>
    /// Passes the caller's array on unchanged; in each row, column 0 holds a bookmark name and
    /// column 1 its new text.
    /// </summary>
    public static void BookMarkArrayVersie(string BestaandDocument, string OutputDocument, string[,] BookmarkArray, bool Overschrijven)
    {
      ReplaceBookmarks(BestaandDocument, OutputDocument, BookmarkArray, Overschrijven, false);
    }
    public static void BookMarkDataTableVersie(string BestaandDocument, string OutputDocument, DataTable BookmarkTable, bool Overschrijven)
    {
      // Copies each row into the two-column array form; the table needs BookmarkNaam and
      // BookmarkInhoud columns, and DBNull values become empty strings through ToString.
      string[,] BookmarkArray = new string[BookmarkTable.Rows.Count, 2];
      for (int x = 0; x < BookmarkTable.Rows.Count; x++)
      {
        BookmarkArray[x, 0] = BookmarkTable.Rows[x]["BookmarkNaam"].ToString();
        BookmarkArray[x, 1] = BookmarkTable.Rows[x]["BookmarkInhoud"].ToString();
      }
      try
      {
        ReplaceBookmarks(BestaandDocument, OutputDocument, BookmarkArray, Overschrijven, false);
      }
      catch { throw; }
    }
      /// <summary>
      /// Vanuit een array met bladwijzernamen en inhoud wordt
      /// een word-document gemaakt, waarin de bladwijzers worden aangepast naar de nieuwe informatie. 
      /// </summary>
      /// <param name="InputFileName">Het pad+bestandsnaam van het bestaande, als template te gebruiken worddocument</param>
      /// <param name="OutputFileName">Het pad+bestandsnaam van het door deze method aan te maken worddocument</param>
      /// <param name="BookmarkArray">Array met per rij de bladwijzernaam en de nieuwe inhoud</param>
      /// <param name="Overschrijven">Laat je de.doc file ook overschrijven? Met false krijg je een foutmelding als het bestand al bestaat</param>
      /// <param name="CloseAfterReplace">Sluit het document na het opslaan</param>
      private static void ReplaceBookmarks(string InputFileName, string OutputFileName, string[,] BookmarkArray, bool Overschrijven, bool CloseAfterReplace)
      {
        // Checks run in this order: empty paths throw, a missing input file only shows a message
        // and returns, an existing output throws unless Overschrijven is true, and a null array
        // returns before Word is touched.
        if (string.IsNullOrEmpty(InputFileName))
        {
          throw new Exception("Select input file");
        }
        if (string.IsNullOrEmpty(OutputFileName))
        {
          throw new Exception("Select output file");
        }
        if (!System.IO.File.Exists(InputFileName))
        {
          RenteNix.ZendatixMessageBoxNew.Show("Bestand om bladwijzers in te vervangen niet gevonden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
          return;
        }
        if (!Overschrijven)
        {
          if (System.IO.File.Exists(OutputFileName))
          {
            throw new Exception("Output file bestaat al");
          }
        }
        if (BookmarkArray == null)
        {
          return;
        }
        string wordAppString = "Word.Application";
        object objWord = null;
        bool nieuweInstantie = false;
        try
        {
          try
          {
            // GetActiveObject throws when no Word instance is registered, which sends control to
            // the catch that starts a new one and records that in nieuweInstantie.
            objWord = Marshal.GetActiveObject(wordAppString);

            if (Program.ZendatixMedewerker || Program.ShowDebugMessages) { RenteNix.ZendatixMessageBoxNew.Show("Een lopende instantie van Word is aangeroepen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }
          }
          catch (Exception ex)
          {
            objWord = Activator.CreateInstance(Type.GetTypeFromProgID(wordAppString));
            nieuweInstantie = true;
            ex.ToString();
            if (Program.ZendatixMedewerker || Program.ShowDebugMessages) { RenteNix.ZendatixMessageBoxNew.Show("Een nieuwe instantie van Word is aangeroepen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }
          }
          object objDocuments = objWord.GetType().InvokeMember("Documents", BindingFlags.GetProperty, null, objWord, null);

          object objDoc;
          // Case-sensitive test on the last three characters: "brief.dot" is added as a new
          // document based on the template, while "brief.dotx" or "brief.DOT" is opened directly
          // with Open.
          if (InputFileName.Substring(InputFileName.Length - 3, 3) == "dot")
          {
            objDoc = objDocuments.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, objDocuments, new object[1] { InputFileName });
            if (Program.ZendatixMedewerker || Program.ShowDebugMessages) { RenteNix.ZendatixMessageBoxNew.Show("document is gedefinieerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }

          }
          else
          {
            objDoc = objDocuments.GetType().InvokeMember("Open", BindingFlags.InvokeMethod, null, objDocuments, new object[1] { InputFileName });
            if (Program.ZendatixMedewerker || Program.ShowDebugMessages) { RenteNix.ZendatixMessageBoxNew.Show("document is gedefinieerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }

          }

          object objBookmarks = objDoc.GetType().InvokeMember("Bookmarks", BindingFlags.GetProperty, null, objDoc, null);
          // Count is used only for the debug message.
          int NumberOfBookmarks = Convert.ToInt32(objBookmarks.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, objBookmarks, null));
          if (Program.ZendatixMedewerker || Program.ShowDebugMessages) { RenteNix.ZendatixMessageBoxNew.Show("Aantal bookmarks: " + NumberOfBookmarks.ToString() + ", worden nu doorlopen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }

          System.Collections.IEnumerator iEnum = (System.Collections.IEnumerator)objBookmarks.GetType().InvokeMember("GetEnumerator", BindingFlags.InvokeMethod, null, objBookmarks, null);

          while (iEnum.MoveNext())
          {
            object objBookmark = iEnum.Current;

            string strBookMarkNaam = Convert.ToString(objBookmark.GetType().InvokeMember("Name", BindingFlags.GetProperty, null, objBookmark, null));

            // Length counts every cell, so halving it gives the row count: a 3×2 array has Length
            // 6 and the loop covers 3 rows. Names match case-sensitively after trimming both
            // sides, and every matching row writes into the bookmark.
            for (int xi = 0; xi < BookmarkArray.Length / 2; xi++)
            {
              if (strBookMarkNaam.Trim() == BookmarkArray[xi, 0].Trim())
              {
                object objRange = objBookmark.GetType().InvokeMember("Range", BindingFlags.GetProperty, null, objBookmark, null);
                objRange.GetType().InvokeMember("Text", BindingFlags.SetProperty, null, objRange, new object[1] { BookmarkArray[xi, 1] });
                // Each Range and Bookmark wrapper is released right after use so Word is not held
                // by lingering references.
                Marshal.ReleaseComObject(objRange);
              }
            }

            Marshal.ReleaseComObject(objBookmark);
          }
          Marshal.ReleaseComObject(objBookmarks);

          objDoc.GetType().InvokeMember("SaveAs", BindingFlags.InvokeMethod, null, objDoc, new object[2] { OutputFileName, null });
          // Both public callers pass CloseAfterReplace false, so the document is closed only when
          // this call started Word, and Close(false) closes it without saving again.
          if (CloseAfterReplace || nieuweInstantie)
          {

            objDoc.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, objDoc, new object[1] { false });
          }

          Marshal.ReleaseComObject(objDoc);
          Marshal.ReleaseComObject(objDocuments);

          if (nieuweInstantie)
          {
            objWord.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, objWord, new object[1] { false });
          }

          // Opens the saved output with the program associated with its extension, also when a
          // reused Word instance still has it open.
          Process.Start(OutputFileName);
        }
        catch (Exception ivxe)
        {
          ivxe.ToString();
          // Rethrows the original exception with its stack trace intact; the finally block still
          // runs.
          throw;
        }


        finally
        {
          // Runs on success and failure alike; GC.GetTotalMemory(true) forces a collection so
          // leftover COM wrappers from this call can be cleaned up.
          if (objWord != null)
          {
            Marshal.ReleaseComObject(objWord);
          }
          GC.GetTotalMemory(true);
        }
      }
    


  }
}
