using System.Collections;
using System.Collections.Generic;

namespace JoystickProgrammer
{
    public class ParameterFile : IEnumerable<ParameterFile.Entry>
    {
        public class Entry
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public int Value { get; set; }
            public int Default { get; set; }
            public int Min { get; set; }
            public int Max { get; set; }
            public int EncryptedValue { get; set; }
            public bool IsDefaultValue => Value == Default;
        }

        private readonly List<Entry> _entries = new List<Entry>();

        public ParameterFile(bool write) { }

        public string File { get; set; }
        public string Name { get; set; }
        public long Length { get; set; }
        public int Version { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsEncrypted { get; set; }
        public bool HasChecksum { get; set; }
        public bool HasValidChecksum { get; set; }
        public string FileContents { get; set; }
        public int EntryCount => _entries.Count;
        public string Errors { get; set; } = "";
        public string Warnings { get; set; } = "";
        public string Info { get; set; } = "";
        public bool HasErrors => Errors.Length > 0;
        public bool HasWarnings => Warnings.Length > 0;
        public bool HasInfo => Info.Length > 0;

        public bool Read() => false;

        public IEnumerator<Entry> GetEnumerator() => _entries.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
