// Stand-in for Easy Save 2 (ES2): a working replacement. "IbSave.txt?tag=Happines1" names the file
// IbSave.txt under Application.persistentDataPath and the tag Happines1 in it. A file is one JSON
// object with one tag per line; 2D arrays are kept as arrays of rows. Load of a missing file or
// tag throws, as ES2 does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using UnityEngine;

public static class ES2
{
    static readonly JsonSerializerOptions options = new JsonSerializerOptions
    {
        IncludeFields = true,
        NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals,
    };

    public static void Save<T>(T data, string path)
    {
        Write(path, JsonSerializer.SerializeToNode(data, options));
    }

    public static void Save<T>(T[,] data, string path)
    {
        var rows = new T[data.GetLength(0)][];
        for (int r = 0; r < rows.Length; r++)
        {
            rows[r] = new T[data.GetLength(1)];
            for (int c = 0; c < rows[r].Length; c++) rows[r][c] = data[r, c];
        }
        Save(rows, path);
    }

    public static T Load<T>(string path)
    {
        return Read(path).Deserialize<T>(options);
    }

    public static T[,] Load2DArray<T>(string path)
    {
        T[][] rows = Load<T[][]>(path);
        int columns = rows.Length == 0 ? 0 : rows[0].Length;
        var data = new T[rows.Length, columns];
        for (int r = 0; r < rows.Length; r++)
        {
            if (rows[r].Length != columns) throw new FormatException("ES2: rows of '" + path + "' differ in length");
            for (int c = 0; c < columns; c++) data[r, c] = rows[r][c];
        }
        return data;
    }

    /// <summary>True when the file exists and, for a path with ?tag=, the tag is in it.</summary>
    public static bool Exists(string path)
    {
        Split(path, out string file, out string tag);
        if (!File.Exists(file)) return false;
        return tag == null || ReadFile(file).ContainsKey(tag);
    }

    static void Split(string path, out string file, out string tag)
    {
        int q = path.IndexOf('?');
        string name = q < 0 ? path : path.Substring(0, q);
        tag = null;
        if (q >= 0)
            foreach (string part in path.Substring(q + 1).Split('&'))
                if (part.StartsWith("tag=", StringComparison.Ordinal)) tag = part.Substring(4);
        file = Path.Combine(Application.persistentDataPath, name);
    }

    static JsonObject ReadFile(string file)
    {
        return JsonNode.Parse(File.ReadAllText(file)) as JsonObject
            ?? throw new FormatException("ES2: '" + file + "' does not hold a tag object");
    }

    static JsonNode Read(string path)
    {
        Split(path, out string file, out string tag);
        if (!File.Exists(file)) throw new FileNotFoundException("ES2: no file for '" + path + "'", file);
        JsonObject tags = ReadFile(file);
        if (!tags.TryGetPropertyValue(tag ?? "", out JsonNode node))
            throw new KeyNotFoundException("ES2: no tag '" + tag + "' in '" + path + "'");
        return node;
    }

    static void Write(string path, JsonNode value)
    {
        Split(path, out string file, out string tag);
        JsonObject tags = File.Exists(file) ? ReadFile(file) : new JsonObject();
        tags[tag ?? ""] = value;
        var text = new StringBuilder("{");
        string separator = "\n";
        foreach (KeyValuePair<string, JsonNode> pair in tags)
        {
            text.Append(separator).Append("  ").Append(JsonSerializer.Serialize(pair.Key)).Append(": ")
                .Append(pair.Value == null ? "null" : pair.Value.ToJsonString());
            separator = ",\n";
        }
        text.Append("\n}\n");
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        string temporary = file + ".tmp";
        File.WriteAllText(temporary, text.ToString());
        File.Move(temporary, file, true);
    }
}
