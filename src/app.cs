using System.Configuration;namespace Game2048{
/// <summary>The user settings that FormMain keeps between runs.</summary>
internal sealed class app : ApplicationSettingsBase{
private static app defaultInstance=(app)Synchronized(new app());
public static app Default{get {return defaultInstance;}}
[UserScopedSetting,DefaultSettingValue("0")]public int topScore{get {return (int)this["topScore"];}set {this["topScore"]=value;}}
[UserScopedSetting,DefaultSettingValue("False")]public bool isPlayMusic{get {return (bool)this["isPlayMusic"];}set {this["isPlayMusic"]=value;}}
[UserScopedSetting,DefaultSettingValue("False")]public bool isEasyMode{get {return (bool)this["isEasyMode"];}set {this["isEasyMode"]=value;}}
[UserScopedSetting,DefaultSettingValue("False")]public bool isSavedGame{get {return (bool)this["isSavedGame"];}set {this["isSavedGame"]=value;}}
[UserScopedSetting,DefaultSettingValue("0")]public int score{get {return (int)this["score"];}set {this["score"]=value;}}
[UserScopedSetting,DefaultSettingValue("0")]public int spentTime{get {return (int)this["spentTime"];}set {this["spentTime"]=value;}}
[UserScopedSetting,DefaultSettingValue("")]public string Tiles{get {return (string)this["Tiles"];}set {this["Tiles"]=value;}}
}}
