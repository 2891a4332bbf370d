namespace DRANEBEX.Entities
{
    /// <summary>
    /// Result states of the services. A reply main of "0000" parses to PeticionCorrecta; other codes,
    /// such as the client's own failure code "0888", parse numerically without a named member.
    /// </summary>
    public enum Estados
    {
        PeticionCorrecta = 0
    }
}
