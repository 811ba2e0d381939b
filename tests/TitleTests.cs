using UnityEngine;
using Xunit;

public class TitleTests : Game
{
    [Fact]
    public void DownMovesToQuitAndZQuitsWhileUpThenZOpensTheMenu()
    {
        var cursor = Add<cursor1>();
        Add<enter>();
        Run(1, "down");
        Assert.Equal(0f, cursor1.cursor);
        Assert.Equal(1, cursor.GetComponent<AudioSource>().plays);
        Run(1, "z");
        Assert.Equal(-3.27f, cursor.transform.position.y);
        Assert.True(Engine.quit);
        Run(1, "up");
        Assert.Equal("menu", Run(1, "z"));
    }
}
