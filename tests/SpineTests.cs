using UnityEngine.StandIn;
using Xunit;

public class SpineTests
{
    [Fact]
    public void NewPlayerReachesPrologueAndSavedPlayerReachesMain()
    {
        using (var run = new GameRun())
        {
            run.WaitFor(() => run.Scene == "Prologue", 30);
            run.Player.prologue = true;
            run.Player.tutorial = true;
            run.Do("pause");
            run.Start();
            run.WaitFor(() => run.Scene == "Main", 30);
        }
    }
}
