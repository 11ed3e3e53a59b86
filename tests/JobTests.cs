/*
 * Checks each checkpoint line from Scene.Play, mostly against one shared default run, with extra
 * runs for another layer, a remote player and a non-master client.
 */
using System.Linq;
using Soomla.Store;
using Xunit;
using static Scene;

public class JobTests {

    /// <summary>
    /// Computed once for the class; each extra Play call below adds to the same static scene.
    /// </summary>
    static readonly string[] lines = Play().ToArray();

    [Fact]
    public void BombTakesItsTeamMaterial() {
        Assert.Equal("bomb of layer 8: red", lines[0]);
        // First runs the iterator only up to its first yield.
        Assert.Equal("bomb of layer 9: blue", Play(9).First());
    }

    [Fact]
    public void BombIsOfferedToOtherLayersAndPromptsLocally() {
        Assert.Equal("prompt: 'Long tap to grab the bomb.', grabbed: Bomb", lines[1]);
        Assert.Equal("prompt: '', grabbed: ", Play(9).ElementAt(1));
        Assert.Equal("prompt: '', grabbed: Bomb", Play(mine: false).ElementAt(1));
    }

    [Fact]
    public void BombClearsPromptOnceCarriedLocally() => Assert.Equal("carried, prompt: ''", lines[2]);

    [Fact]
    public void DestroyRpcRemovesBombOnMasterOnly() {
        Assert.Equal("Find sees the bomb after Destroy: False", lines[3]);
        Assert.Equal("Find sees the bomb after Destroy: True", Play(master: false).ElementAt(3));
    }

    [Fact]
    public void TestShootsMarkedBullets() {
        Assert.All(lines[4..7], l => Assert.Matches(@"^(green|yellow), WaitForSeconds { seconds = 0\.1 }$", l));
        // Each force component must be a one- or two-digit non-negative integer.
        Assert.Matches(@"^shooter: Test, <\d\d?, \d\d?, \d\d?>$", lines[7]);
    }

    [Fact]
    public void StoreHasTwoGoodsOnly() {
        Assert.Equal("version 0, 0 currencies, 0 packs, 0 categories", lines[8]);
        Assert.Equal(new[] { StoreItems.REMOVE_ADS, StoreItems.BEER_FOR_DEVELOPER }, new StoreItems().GetGoods());
    }
}
