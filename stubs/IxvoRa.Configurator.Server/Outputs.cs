// Stand-in server: the plain files that stand in for what Inventor on Autodesk's cloud makes of a configuration
// (drawing PDFs, BOM tables, downloads), written from the configuration's values and the model's files.
using System.Globalization;
using System.IO.Compression;
using System.Text;
using MELDERIA.Configurator.DataFormats.Forms;
using IxvoRa.Configurator.Server.Api.Admin.Boms;
using IxvoRa.Configurator.Server.Api.Configurator;
using static MELDERIA.Configurator.DataFormats.Forms.ConfiguratorForm_1_0_0;

namespace IxvoRa.Configurator.Server;

public static class Outputs
{
    /// <summary>Whether the file is a drawing (.idw, .dwg).</summary>
    public static bool IsDrawing(string path) => Path.GetExtension(path).ToLowerInvariant() is ".idw" or ".dwg";

    /// <summary>Whether the file is an Inventor document: an assembly, part, presentation, drawing or project.</summary>
    public static bool IsInventorDocument(string path) => Path.GetExtension(path).ToLowerInvariant() is ".iam" or ".ipt" or ".ipn" or ".ipj" || IsDrawing(path);

    /// <summary>Whether the file is an Inventor part (.ipt), a row of a BOM.</summary>
    public static bool IsPart(string path) => Path.GetExtension(path).Equals(".ipt", StringComparison.OrdinalIgnoreCase);

    /// <summary>A BOM table with the columns, a row for each part (its path in the model, how often the assembly holds
    /// it). Item numbers count the rows, quantities are the part's, a property is the value of the form's control of
    /// that id or title, else (Part Number) the file's name as Inventor gives it; mass is unknown here.</summary>
    public static GetBomTableResponse BomTable(IReadOnlyList<BomSettings.Column> columns, IEnumerable<(string Path, int Quantity)> parts, string formJson)
    {
        var values = ConfiguratorForm_1_0_0.Deserialize(formJson)!.AllControls().OfType<ValueControl>().ToList();
        string Cell(BomSettings.Column column, int item, string path, int quantity) => column.SourceType switch
        {
            BomSettings.Column.SourceTypes.QuantityType or BomSettings.Column.SourceTypes.BaseUnit => "Each",
            BomSettings.Column.SourceTypes.ItemNumber => item.ToString(CultureInfo.InvariantCulture),
            BomSettings.Column.SourceTypes.ItemQuantity or BomSettings.Column.SourceTypes.BaseQuantity or BomSettings.Column.SourceTypes.UnitQuantity
                or BomSettings.Column.SourceTypes.TotalQuantity => quantity.ToString(CultureInfo.InvariantCulture),
            BomSettings.Column.SourceTypes.FileName => Path.GetFileName(path),
            BomSettings.Column.SourceTypes.Property => values.FirstOrDefault(c => string.Equals(c.ControlId, column.PropertyName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(c.Title, column.PropertyName, StringComparison.OrdinalIgnoreCase)) is { } control ? ValueText(control)
                : column.PropertyName == "Part Number" ? Path.GetFileNameWithoutExtension(path) : "",
            _ => "",
        };
        return new GetBomTableResponse
        {
            Headers = columns.Select(c => Title(c.Name, c.DisplayName)).ToList(),
            Rows = parts.Select((p, i) => columns.Select(c => Cell(c, i + 1, p.Path, p.Quantity)).ToArray()).ToList(),
        };
    }

    /// <summary>The display name; the name when the display name is left empty.</summary>
    public static string Title(string name, string? displayName) => string.IsNullOrWhiteSpace(displayName) ? name : displayName;

    /// <summary>The table as CSV (RFC 4180, UTF-8).</summary>
    public static byte[] Csv(GetBomTableResponse table)
    {
        static string Field(string value) => value.IndexOfAny([',', '"', '\r', '\n']) < 0 ? value : $"\"{value.Replace("\"", "\"\"")}\"";
        var lines = new[] { table.Headers.ToArray() }.Concat(table.Rows).Select(row => string.Join(",", row.Select(Field)) + "\r\n");
        return Encoding.UTF8.GetBytes(string.Concat(lines));
    }

    /// <summary>A zip of the files, each under its path.</summary>
    public static byte[] Zip(IEnumerable<Store.StoredFile> files)
    {
        var bytes = new MemoryStream();
        using (var zip = new ZipArchive(bytes, ZipArchiveMode.Create, leaveOpen: true))
            foreach (var file in files)
                using (var entry = zip.CreateEntry(file.FileName).Open())
                    entry.Write(file.Bytes);
        return bytes.ToArray();
    }

    /// <summary>The control's value as invariant text (a date as yyyy-MM-dd).</summary>
    public static string ValueText(ValueControl control) => control.GetValueAsObject() switch
    {
        DateTime date => date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
        IFormattable value => value.ToString(null, CultureInfo.InvariantCulture),
        var value => value?.ToString() ?? "",
    };

    /// <summary>"Title: value units", a line for each value control of the configuration's form.</summary>
    public static IEnumerable<string> ValueLines(string formJson) =>
        ConfiguratorForm_1_0_0.Deserialize(formJson)!.AllControls().OfType<ValueControl>()
            .Select(c => $"{c.Title ?? c.ControlId}: {ValueText(c)} {(c as NumericControl)?.Units}".TrimEnd());

    /// <summary>A one-page PDF (A4, Helvetica) that shows the lines.</summary>
    public static byte[] Pdf(IEnumerable<string> lines)
    {
        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        var text = "BT /F1 11 Tf 50 790 Td 15 TL " + string.Concat(lines.Select(l => $"({Escape(l)}) Tj T* ")) + "ET";
        string[] objects =
        [
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
            $"<< /Length {text.Length} >>\nstream\n{text}\nendstream",
        ];
        // Latin-1 writes one byte a character, so the text's lengths are the byte offsets of the cross-reference table.
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        foreach (var (o, i) in objects.Select((o, i) => (o, i)))
        {
            offsets.Add(pdf.Length);
            pdf.Append($"{i + 1} 0 obj\n{o}\nendobj\n");
        }
        var xref = pdf.Length;
        pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
        offsets.ForEach(o => pdf.Append($"{o:D10} 00000 n \n"));
        pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.Latin1.GetBytes(pdf.ToString());
    }
}
