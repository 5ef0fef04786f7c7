/*
 * Names five encryption choices; none is 0, and the rest count up implicitly to 4.
 */
namespace AudioSoundEditorApi
{
    public enum enumZipEncryptionTypes
    { ZIP_ENCRYPT_NONE = 0, ZIP_ENCRYPT_PWD_20, ZIP_ENCRYPT_AES_128,
        ZIP_ENCRYPT_AES_192, ZIP_ENCRYPT_AES_256
    }
}
