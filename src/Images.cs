namespace ZenvaZo
{
    /// <summary>
    /// One image of an album folder. UploadImages only declares lists of it; nothing fills them.
    /// </summary>
    public class Images
    {
    }
}
