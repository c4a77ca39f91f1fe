namespace AldaVio
{
    /// <summary>
    /// One system name found in error; SysNameErrorObjects lists them.
    /// </summary>
    public class SysNameErrorObject
    {
    }
}
