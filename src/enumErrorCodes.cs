namespace AudioSoundEditorApi
{
    /// <summary>
    /// Engine results are cast straight to this enum: 0 is success, errors are negative.
    /// </summary>
    public enum enumErrorCodes
    {
        ERR_NOERROR = 0,
        ERR_ALREADY_INITIALIZED = -1,
        ERR_INVALID_FORMAT = -2,
        ERR_INVALID_WINDOW = -3,
        ERR_VALUE_OUT_OF_RANGE = -4
    }
}
