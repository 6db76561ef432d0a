/*
 * Writes tabular data to a file as lines of quoted, comma-separated cells, and asks the user for a
 * destination when none is given. ExportCsv gets the path through AskSaveFilename if needed, calls
 * the matching ExportToCsv and reports the outcome in a message box. ExportToCsv builds all the
 * text in memory with GetCommaDelimitedLine before it opens the file. GetFolderPath is separate
 * and turns a device's chain of folders into a display path.
 */
namespace FenvoBex.TruNav.Client
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Text;
  using System.Windows.Forms;

  using EvsaNia;
  using FenvoBex.TruNav.Common;

  public static class CsvExporter
  {
    /// <summary>
    /// A null or empty path opens the save dialog. Returns false when the user cancels or the write
    /// throws an IOException; any other exception reaches the caller.
    /// </summary>
    public static bool ExportCsv(string fileLocation, List<string> exportHeader, List<List<object>> exportData)
    {
      if (string.IsNullOrEmpty(fileLocation))
      {
        var title = CoordinatorText.GetText(TextId.ExportCsvTitle);
        var filter = CoordinatorText.GetText(TextId.ExportCsvFilter);
        fileLocation = AskSaveFilename(title, filter);
        if (string.IsNullOrEmpty(fileLocation))
        {
          return false;
        }
      }

      try
      {
        ExportToCsv(fileLocation, exportHeader, exportData);
      }
      catch (IOException)
      {
        MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.FileSaveFailed), fileLocation), CoordinatorText.GetText(TextId.FileSaveFailedTitle));
        return false;
      }

      MessageBox.Show(CoordinatorText.GetText(TextId.ExportCsvDone));
      return true;
    }

    /// <summary>
    /// Headers are written only when at least one exists. rowData is enumerated directly, so it
    /// must not be null. An existing file at the path is overwritten.
    /// </summary>
    public static void ExportToCsv(string fileLocation, IList<string> columnHeaders, IEnumerable<IEnumerable<object>> rowData)
    {
      var csvData = new StringBuilder();

      if (columnHeaders != null && columnHeaders.Count > 0)
      {
        csvData.AppendLine(GetCommaDelimitedLine(columnHeaders));
      }

      foreach (var dataRow in rowData)
      {
        csvData.AppendLine(GetCommaDelimitedLine(dataRow));
      }

      using (var stream = new StreamWriter(fileLocation, false, Encoding.Default))
      {
        stream.Write(csvData.ToString());
        stream.Close();
      }
    }

    /// <summary>
    /// Wraps each cell in single quotes, doubling any embedded ones and writing null as empty, and
    /// joins the cells with a comma and space. For example, the cells a, null and it's give 'a',
    /// '', 'it''s'.
    /// </summary>
    private static string GetCommaDelimitedLine<DataType>(IEnumerable<DataType> row)
    {
      var line = new StringBuilder();

      foreach (var cellData in row)
      {
        string csvValue;
        if (cellData == null)
        {
          csvValue = string.Empty;
        }
        else
        {
          csvValue = cellData.ToString().Replace("'", "''");
        }

        line.AppendFormat("'{0}', ", csvValue);
      }
      // Removes the comma and space after the last cell; an empty row skips this and yields an
      // empty line.
      if (line.Length > 0)
      {
        line.Remove(line.Length - 2, 2);
      }

      return line.ToString();
    }

    /// <summary>
    /// Returns the chosen path, or an empty string when the dialog closes with anything but OK.
    /// </summary>
    public static string AskSaveFilename(string title, string filter)
    {
      using (var dialog = new SaveFileDialog())
      {
        dialog.Title = title;
        dialog.Filter = filter;
        dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        dialog.RestoreDirectory = true;

        return (dialog.ShowDialog(Builder.FormMain) == DialogResult.OK) ? dialog.FileName : string.Empty;
      }
    }

    /// <summary>
    /// A negative ParentFolderId gives an empty string. Otherwise the loop climbs from the parent
    /// folder through each Parent until it reaches null. The list is then reversed so the outermost
    /// folder comes first: Site containing Floor gives " &gt;Site &gt;Floor".
    /// </summary>
    public static string GetFolderPath(Device device)
    {
      if (device.ParentFolderId < 0)
        return string.Empty;

      var folderDetails = new List<string>();

      for (var deviceFolder = Builder.CoordinatorDataStore.DeviceFolderGet(device.ParentFolderId); deviceFolder != null; deviceFolder = deviceFolder.Parent)
      {
        folderDetails.Add($" >{deviceFolder.Title}");
      }

      folderDetails.Reverse();

      var folderPath = new StringBuilder();

      foreach (var folderName in folderDetails)
      {
        folderPath.Append(folderName);
      }

      return folderPath.ToString();

    }

    #region Multi-Row Header

    public static bool ExportCsv(string fileLocation, List<List<string>> exportHeader, List<List<object>> exportData)
    {
      if (string.IsNullOrEmpty(fileLocation))
      {
        var title = CoordinatorText.GetText(TextId.ExportCsvTitle);
        var filter = CoordinatorText.GetText(TextId.ExportCsvFilter);
        fileLocation = AskSaveFilename(title, filter);
        if (string.IsNullOrEmpty(fileLocation))
        {
          return false;
        }
      }

      try
      {
        ExportToCsv(fileLocation, exportHeader, exportData);
      }
      catch (IOException)
      {
        MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.FileSaveFailed), fileLocation), CoordinatorText.GetText(TextId.FileSaveFailedTitle));
        return false;
      }

      MessageBox.Show(CoordinatorText.GetText(TextId.ExportCsvDone));

      return true;
    }

    /// <summary>
    /// Each inner header list becomes its own line ahead of the data rows, so two header lists
    /// write two header lines.
    /// </summary>
    public static void ExportToCsv(string fileLocation, List<List<string>> columnHeaders, List<List<object>> rowData)
    {
      var csvData = new StringBuilder();

      if (columnHeaders != null && columnHeaders.Count > 0)
      {
        foreach (var dataHeader in columnHeaders)
        {
          csvData.AppendLine(GetCommaDelimitedLine(dataHeader));
        }
      }

      foreach (var dataRow in rowData)
      {
        csvData.AppendLine(GetCommaDelimitedLine(dataRow));
      }

      using (var stream = new StreamWriter(fileLocation, false, Encoding.Default))
      {
        stream.Write(csvData.ToString());
        stream.Close();
      }
    }
    #endregion Multi-Row Header
  }
}
