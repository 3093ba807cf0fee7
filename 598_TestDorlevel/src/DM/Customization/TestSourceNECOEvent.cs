using Dorlevel.Database.DAL;
using Dorlevel.NECO;

namespace Test.Dorlevel.DM.Customization
  {
#if false // repeat of the delegates in TestSubscribeNECOEvent.cs, which are built
  public delegate void OnTestEvent1();
  public delegate void OnTestEvent2(string param);
  public delegate void OnTestEvent3(string param1,int param2);
  public delegate void OnTestEvent4();

#endif
  public class TestSourceNECOEvent : NECORoot
    {
    public event OnTestEvent1 MyEvent1;
    public event OnTestEvent2 MyEvent2;
    public event OnTestEvent3 MyEvent3;
    public event OnTestEvent4 MyEvent4;

    /// <summary>
    /// Each event is invoked directly, so every event needs at least one handler before this call,
    /// or it throws NullReferenceException.
    /// </summary>
    public void RaiseAllEvents()
      {
      MyEvent1();
      MyEvent2(string.Empty);
      MyEvent3(string.Empty,0);
      MyEvent4();
      }

    }

  }
