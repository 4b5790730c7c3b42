using System;using System.Collections.Generic;using System.Linq;using System.Reflection;using System.Windows.Forms;using Xunit;
[assembly: CollectionBehavior(DisableTestParallelization=true)]
namespace Game2048.Tests{
/// <summary>Starts FormMain from known settings, reads its private parts, and answers its message boxes.</summary>
public abstract class Ui : IDisposable{
protected FormMain f;
protected Ui(){app.Default.Reset();}
public void Dispose(){if (f!=null) f.Dispose();}
/// <summary>Runs act, answering every message box it shows with the button of that answer; gives back their texts.</summary>
protected static List<string> Answer(DialogResult answer,Action act){
List<string> said=new List<string>();
Timer t=new Timer{Interval=50};
t.Tick+=(s,e)=>{foreach (Form m in Application.OpenForms.Cast<Form>().ToList()){if (m.GetType().Name=="MessageBoxForm" && m.Visible){said.Add((string)m.GetType().GetField("msgbox_text",BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m));Button[] buttons=(Button[])m.GetType().GetField("buttons",BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m);(buttons.FirstOrDefault(b=>b!=null && b.Text==answer.ToString()) ?? buttons[0]).PerformClick();}}};
t.Start();
try {act();}finally {t.Dispose();}
return said;
}
protected List<string> Start(DialogResult answer=DialogResult.OK){f=new FormMain();return Answer(answer,f.Show);}
/// <summary>Stores a saved game; grid holds the 16 tile values row by row (0 for none).</summary>
protected static void Saved(int[] grid,int score=8,int time=0){
app.Default.isSavedGame=true;
app.Default.score=score;
app.Default.spentTime=time;
app.Default.Tiles=string.Concat(Enumerable.Range(0,16).Select(n=>grid[n%4*4+n/4]+","));
}
/// <summary>The 16 tile values row by row (0 for none).</summary>
protected int[] Board(){Tile[,] tiles=Get<Tile[,]>("tiles");return Enumerable.Range(0,16).Select(n=>tiles[n%4,n/4]==null ? 0 : tiles[n%4,n/4].ValueOfCard).ToArray();}
protected T Get<T>(string name){return (T)typeof(FormMain).GetField(name,BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);}
protected string Text(string label){return Get<ToolStripStatusLabel>(label).Text;}
protected List<string> Key(Keys key){return Answer(DialogResult.Cancel,()=>typeof(Control).GetMethod("OnKeyUp",BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f,new object[]{new KeyEventArgs(key)}));}
protected List<string> Click(string button,DialogResult answer=DialogResult.Cancel){return Answer(answer,Get<Button>(button).PerformClick);}
}}
