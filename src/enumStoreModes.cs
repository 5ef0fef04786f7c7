namespace AudioSoundEditorApi
{
    /// <summary>
    /// GetStoreMode also returns negative error codes through this type.
    /// </summary>
    public enum enumStoreModes
    {
    }
}
