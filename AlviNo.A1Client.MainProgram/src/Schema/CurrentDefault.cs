namespace AlviNo.A1Client.MainProgram.Schema
{
    /// <summary>
    /// A value with a default: Value is Current while UseCurrent is set, else Default.
    /// </summary>
    public class CurrentDefault<T>
    {
        public T Current { get; set; }

        public T Default { get; set; }

        public bool UseCurrent { get; set; }

        public T Value
        {
            get { return UseCurrent ? Current : Default; }
        }
    }
}
