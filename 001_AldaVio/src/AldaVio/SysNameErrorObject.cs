namespace AldaVio
{
    /// <summary>
    /// One system name found in error; SysNameErrorObjects lists them.
    /// </summary>
    public class SysNameErrorObject
    {
        public string Name { get; set; }
        public string Location { get; set; }
        public string Error { get; set; }
    }
}
