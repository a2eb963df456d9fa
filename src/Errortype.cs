/// <summary>
/// Shared error flag and message; callers check status before doing more.
/// </summary>
internal class Errortype
{

    public bool status;
    public string message;

}
