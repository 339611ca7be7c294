namespace AlviNo.A1Client.MainProgram.Schema
{
    /// <summary>
    /// The item a screen is editing (Current) and the copy being built or fetched for the next
    /// save or load (Temporary); the screen moves Temporary into Current once the server accepts it.
    /// </summary>
    public class CurrentTemporary<T>
    {
        public T Current { get; set; }

        public T Temporary { get; set; }
    }
}
