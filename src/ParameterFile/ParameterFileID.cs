namespace ParameterFile.Parameters
{
    public class ParameterFileID
    {
    }
}
