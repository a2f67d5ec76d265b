namespace NationalInstruments.ErrorReporting.Dialogs
{
    /// <summary>
    /// Call FileExists before FileSize. This contract does not define the size of a missing file.
    /// </summary>
    public interface IFileSystemHelpers 
    {
        /// <summary>
        /// Returns the size of the file
        /// </summary>
        /// <param name="fileName">The file name.</param>
        /// <returns>The size of the file.</returns>
        long FileSize(string fileName);

        /// <summary>
        /// Returns true if the provided path is a file.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        /// <returns>True if it is a file that exists.</returns>
        bool FileExists(string fileName);
    }
}
