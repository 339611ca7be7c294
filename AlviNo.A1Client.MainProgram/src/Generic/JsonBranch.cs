namespace AlviNo.A1Client.MainProgram.Generic
{
    /// <summary>
    /// A branch as the map page's script takes it (serialized to JSON for its markers).
    /// </summary>
    public class JsonBranch
    {
        public string Branch { get; set; }

        public string Company { get; set; }

        public string Tel { get; set; }

        public string Fax { get; set; }

        public string Address { get; set; }

        public string GPS { get; set; }
    }
}
