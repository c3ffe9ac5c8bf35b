using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using JoystickProgrammer.Devices;

namespace JoystickProgrammer
{
    /// <summary>
    /// A joystick's exportable parameters in a text file:
    /// <code>
    /// Version=2       1: percent parameters hold percents; any other version: raw values
    /// Encrypted=0     1: each value is stored XORed with Parameter.EncryptionMask
    /// 23,PARAM_FILE_ID_1,2
    /// ...             one ID,NAME,VALUE line per parameter
    /// Checksum=N      of all the text before this line
    /// </code>
    /// Entries are matched to the active joystick (or the dummy one) by name, as TransferTo does.
    /// </summary>
    public class ParameterFile : IEnumerable<ParameterFile.Entry>
    {
        public class Entry
        {
            private readonly string _displayedAs;

            public Entry(Parameter parameter, int value)
            {
                ID = parameter.ID;
                Name = parameter.Name;
                Value = value;
                Default = parameter.DefaultJoystickValue;
                Min = parameter.Min;
                Max = parameter.Max;
                // Formatted now: while a file is read, the ReadingParameterFile state keeps the
                // value swap inside ToDisplayFormat from running the parameter's constraints.
                _displayedAs = parameter.ToDisplayFormat(value);
            }

            public int ID { get; }
            public string Name { get; }
            public int Value { get; }
            public int Default { get; }
            public int Min { get; }
            public int Max { get; }
            public int EncryptedValue => Value ^ Parameter.EncryptionMask;
            public bool IsDefaultValue => Value == Default;

            public override string ToString() => _displayedAs;
        }

        private readonly List<Entry> _entries = new List<Entry>();

        /// <summary>
        /// The flag decides only how Save stores the values; Read takes it from the file.
        /// </summary>
        public ParameterFile(bool encrypt)
        {
            IsEncrypted = encrypt;
        }

        public string File { get; set; }
        public string Name { get; private set; }
        public long Length { get; private set; }
        public int Version { get; private set; } = 2;
        public bool IsReadOnly { get; private set; }
        public bool IsEncrypted { get; private set; }
        public bool HasChecksum { get; private set; }
        public bool HasValidChecksum { get; private set; }
        public string FileContents { get; private set; }
        public int EntryCount => _entries.Count;
        public string Errors { get; private set; } = "";
        public string Warnings { get; private set; } = "";
        public string Info { get; private set; } = "";
        public bool HasErrors => Errors.Length > 0;
        public bool HasWarnings => Warnings.Length > 0;
        public bool HasInfo => Info.Length > 0;

        /// <summary>
        /// False when the file cannot be read or is no parameter file. A true result can still
        /// carry errors (a bad checksum, a value out of range), and such a file must not be loaded.
        /// </summary>
        public bool Read()
        {
            Globals.State.ReadingParameterFile = true;
            Name = Path.GetFileName(File);
            try
            {
                FileContents = System.IO.File.ReadAllText(File);
                var info = new FileInfo(File);
                Length = info.Length;
                IsReadOnly = info.IsReadOnly;
            }
            catch (Exception e)
            {
                Errors = e.Message;
                Globals.State.ReadingParameterFile = false;
                return false;
            }

            var checksumAt = FileContents.LastIndexOf("Checksum=", StringComparison.Ordinal);
            HasChecksum = checksumAt >= 0;
            var body = HasChecksum ? FileContents.Substring(0, checksumAt) : FileContents;
            HasValidChecksum = HasChecksum && FileContents.Substring(checksumAt + 9).Trim() == Checksum(body).ToString();
            if (!HasChecksum) Warnings = Append(Warnings, "The file has no checksum.");
            else if (!HasValidChecksum) Errors = Append(Errors, "The checksum does not match the file's contents.");

            var hasVersion = false;
            var lineNumber = 0;
            foreach (var rawLine in body.Split('\n'))
            {
                var line = rawLine.Trim();
                var fields = line.Split(',');
                lineNumber++;
                if (line.StartsWith("Version=") && int.TryParse(line.Substring(8), out var version))
                {
                    Version = version;
                    hasVersion = true;
                }
                else if (line.StartsWith("Encrypted=")) IsEncrypted = line == "Encrypted=1";
                else if (fields.Length == 3 && int.TryParse(fields[0], out var id) && int.TryParse(fields[2], out var value)) AddEntry(id, fields[1], value);
                else if (line.Length > 0) Errors = Append(Errors, $"Line {lineNumber} is not a parameter: {line}");
            }

            var id1 = _entries.Find(entry => entry.Name == "PARAM_FILE_ID_1");
            var id2 = _entries.Find(entry => entry.Name == "PARAM_FILE_ID_2");
            if (id1 != null && id2 != null) Info = "Parameter file ID: " + Globals.ParameterFileID.ToString(id1.Value, id2.Value);
            if (!hasVersion) Errors = "This is not a parameter file: it has no Version line.";
            Globals.State.ReadingParameterFile = false;
            return hasVersion;
        }

        /// <summary>
        /// Writes the joystick's exportable parameters, with the file identity that
        /// Globals.ParameterFileID gives them, to File.
        /// </summary>
        public void Save(Joystick joystick)
        {
            foreach (var parameter in joystick)
                if (parameter.CanExport())
                    _entries.Add(new Entry(parameter, Globals.ParameterFileID.ValueToSave(joystick, parameter)));

            var text = new StringBuilder().AppendLine($"Version={Version}").AppendLine("Encrypted=" + (IsEncrypted ? 1 : 0));
            foreach (var entry in _entries)
                text.AppendLine($"{entry.ID},{entry.Name},{(IsEncrypted ? entry.EncryptedValue : entry.Value)}");
            FileContents = text.AppendLine("Checksum=" + Checksum(text.ToString())).ToString();
            System.IO.File.WriteAllText(File, FileContents);
        }

        private static string Append(string text, string line) => text + (text.Length > 0 ? Environment.NewLine : "") + line;

        /// <summary>
        /// Adds a line's entry. A parameter the joystick lacks or cannot take is skipped with a
        /// warning; a value out of range is kept, so it shows, and makes an error.
        /// </summary>
        private void AddEntry(int id, string name, int value)
        {
            var parameter = Globals.Joystick[name];
            if (parameter == null || parameter.ID != id)
            {
                Warnings = Append(Warnings, $"#{id} {name} is not a parameter of this joystick; it is skipped.");
                return;
            }
            if (!parameter.CanExport())
            {
                Warnings = Append(Warnings, $"{parameter.ToIdNameString()} cannot be loaded; it is skipped.");
                return;
            }

            if (IsEncrypted) value ^= Parameter.EncryptionMask;
            if (Version == 1 && parameter is IntParameter intParameter && intParameter.IsPercent)
                value = NumberUtilities.FromPercent(value, parameter.Min, parameter.Max);
            if (!parameter.IsWithinRange(value))
                Errors = Append(Errors, $"{parameter.ToIdNameString()} value {value} is out of range [{parameter.Min}, {parameter.Max}].");
            _entries.Add(new Entry(parameter, value));
        }

        /// <summary>
        /// A 31-based hash of the text, as a positive number.
        /// </summary>
        private static int Checksum(string text)
        {
            var sum = 0;
            foreach (var c in text) sum = unchecked(sum * 31 + c);
            return sum & int.MaxValue;
        }

        public IEnumerator<Entry> GetEnumerator() => _entries.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
