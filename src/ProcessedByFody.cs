/// <summary>
/// Holds two string constants naming the Fody and Costura versions applied to this assembly.
/// </summary>
internal class ProcessedByFody
{
    internal const string FodyVersion = "2.4.4.0";
    internal const string Costura = "1.6.2.0";
}
