namespace Visual_CCS
{
    /// <summary>
    /// How AddFileForm asks for an existing file to be taken into a project.
    /// </summary>
    public enum ImportAction
    {
        UseRelative,
        CopyAlways,
        UseAbsolute
    }
}
