/*
 * Checks that EMSingleton's instance returns a component already placed in the scene without
 * calling Init, and otherwise creates one once, calls Init once and leaves it findable with
 * FindObjectOfType.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class Placed : EMSingleton<Placed>
    {
        public int inits;
        public override void Init() { inits++; }
    }

    public class Created : EMSingleton<Created>
    {
        public int inits;
        public override void Init() { inits++; }
    }

    public class EMSingletonTests : GameTest
    {
        [Fact]
        public void InstanceIsTheOneInTheSceneOrOneCreatedOnce()
        {
            engine.Load("Credits");
            Placed placed = new GameObject("placed", typeof(Placed)).GetComponent<Placed>();
            Assert.Same(placed, Placed.instance);
            Assert.Equal(0, placed.inits);

            Created created = Created.instance;
            Assert.NotNull(created);
            Assert.Same(created, Created.instance);
            Assert.Equal(1, created.inits);
            Assert.Same(created, Object.FindObjectOfType(typeof(Created)));
        }
    }
}
