// Written for the build: the kinds of settings-log entry its callers pass to SettingsLog.InsertUpdateDt as text
// ("I" the value before saving, "U" the saved value, "C" a custom entry; see SettingsLog).
public enum SaveType
{
    I,
    U,
    C
}
