// Stand-in for the Windows Media Player ActiveX control, which cannot be had here.
// It has only the members FormMain calls: the playlist keeps the items it is given; play and stop make no sound.
using System.Collections.Generic;using System.ComponentModel;using System.Windows.Forms;namespace AxWMPLib{
public class AxWindowsMediaPlayer : Control,ISupportInitialize{
public AxHost.State OcxState;
public Settings settings=new Settings();
public Playlist currentPlaylist=new Playlist();
public PlayerControls Ctlcontrols=new PlayerControls();
public Media newMedia(string path){return new Media(path);}
public void BeginInit(){}
public void EndInit(){}
}
public class Settings{public bool autoStart;public bool enableErrorDialogs;public int balance;public bool mute;public int volume;public void setMode(string mode,bool value){}}
public class Media{public string sourceURL;public Media(string path){sourceURL=path;}}
public class Playlist{private List<Media> items=new List<Media>();public int count{get {return items.Count;}}public void insertItem(int index,Media item){items.Insert(index,item);}}
public class PlayerControls{public void play(){}public void stop(){}}
}
