using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Xunit;

namespace Galaxy.Game.Tests
{
    // Each test starts its own game for one frame (LoadContent with the built content, level 1) in a window under Xvfb.
    // The games are left undisposed: MonoGame 3.8.3 shuts OpenAL down when a game is disposed and does not start it
    // again for the next game in the same process.
    public class Game1Tests
    {
        static Game1 Start()
        {
            var game = new Game1();
            game.RunOneFrame();
            return game;
        }

        static List<T> List<T>(Game1 game, string name)
        {
            return (List<T>)typeof(Game1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(game);
        }

        static void Update(Game1 game)
        {
            typeof(Game1).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(game, new object[] { new GameTime() });
        }

        [Fact]
        public void CisimleriDizLaysOutFiveTargetsAColumn()
        {
            var game = Start();
            var cisimler = List<Game1.Cisim>(game, "cisimler");
            cisimler.Clear();
            game.cisimleriDiz(3);
            Assert.Equal(new float[] { 100, 170, 240 }, cisimler.Select(c => c.yer.X).Distinct());
            Assert.Equal(new float[] { 75, 145, 215, 285, 355 }, cisimler.Where(c => c.yer.X == 240).Select(c => c.yer.Y));
            Assert.False(game.bitti);
        }

        [Fact]
        public void CisimleriDizPastLevelSixFinishes()
        {
            var game = Start();
            game.cisimleriDiz(7);
            Assert.True(game.bitti);
            Assert.Equal(5, List<Game1.Cisim>(game, "cisimler").Count);
        }

        [Fact]
        public void OnlyATouchOnTheFireButtonAddsABullet()
        {
            var game = Start();
            var mermiler = List<Game1.Mermi>(game, "mermiler");
            game.CheckForTouchCollision(new Vector2(300, 300));
            Assert.Empty(mermiler);
            game.CheckForTouchCollision(new Vector2(760, 10));
            Assert.Single(mermiler);
        }

        [Fact]
        public void ABulletMeetingATargetRemovesBoth()
        {
            var game = Start();
            game.CheckForTouchCollision(new Vector2(760, 10));
            // The bullet leaves the gun at Y 150 and flies left into the target of the second row.
            for (int i = 0; i < 60; i++)
                Update(game);
            Assert.Empty(List<Game1.Mermi>(game, "mermiler"));
            var cisimler = List<Game1.Cisim>(game, "cisimler");
            Assert.Equal(4, cisimler.Count);
            Assert.DoesNotContain(cisimler, c => c.yer == new Vector2(100, 145));
        }

        [Fact]
        public void ClearingAllTargetsRaisesTheLevel()
        {
            var game = Start();
            List<Game1.Cisim>(game, "cisimler").Clear();
            Update(game);
            Assert.Equal(2, game.level);
            Assert.Equal(10, List<Game1.Cisim>(game, "cisimler").Count);
        }

        [Fact]
        public void ClearingTheLastLevelRaisesTheLevelOnce()
        {
            var game = Start();
            game.level = 6;
            List<Game1.Cisim>(game, "cisimler").Clear();
            Update(game);
            Update(game);
            Assert.True(game.bitti);
            Assert.Equal(7, game.level);
        }
    }
}
