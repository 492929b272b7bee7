/*
 * Tests three behaviours of the Address, Prefiks, Geonim, Toponim, VillageTown and SqrObj entities
 * with xUnit. The first is equality and hashing by Id and exact type. The second is which
 * properties a TypeDescriptor-driven grid shows, and under which captions. The third is that
 * BinaryFormatter round-trips an address with its whole linked chain. The identity theory builds
 * each record two ways: through the constructor taking an id, and through the parameterless
 * constructor plus the Id setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace VALLABEX.TORSABEX.OAS.Business.Tests
{
    public class EntityTests
    {
        #region Подклассы

        /// <summary>
        /// These empty subclasses exist only so the identity test can show that a derived instance
        /// with the same Id is not equal to the base one.
        /// </summary>
        class AddressSub : Address { }
        class PrefiksSub : Prefiks { }
        class GeonimSub : Geonim { }
        class ToponimSub : Toponim { }
        class VillageTownSub : VillageTown { }
        class SqrObjSub : SqrObj { }

        #endregion Подклассы

        #region Идентичность

        /// <summary>
        /// Creates an entity through its parameterless constructor and sets Id by reflection,
        /// modelling a record filled in after construction rather than a key built from an id.
        /// </summary>
        static object Make(Type type, long id)
        {
            object o = Activator.CreateInstance(type);
            type.GetProperty("Id").SetValue(o, id);
            return o;
        }

        /// <summary>
        /// Each row gives an entity type, its subclass and a different entity type; the last row
        /// wraps around to Address.
        /// </summary>
        [Theory]
        [InlineData(typeof(Address), typeof(AddressSub), typeof(Prefiks))]
        [InlineData(typeof(Prefiks), typeof(PrefiksSub), typeof(Geonim))]
        [InlineData(typeof(Geonim), typeof(GeonimSub), typeof(Toponim))]
        [InlineData(typeof(Toponim), typeof(ToponimSub), typeof(VillageTown))]
        [InlineData(typeof(VillageTown), typeof(VillageTownSub), typeof(SqrObj))]
        [InlineData(typeof(SqrObj), typeof(SqrObjSub), typeof(Address))]
        public void IdOnlyKeyMatchesLoadedRecordOfExactTypeOnly(Type type, Type subclass, Type other)
        {
            object key = Activator.CreateInstance(type, 42L);
            // Every writable string property of the loaded copy is set to its own name, so the
            // following asserts pass only if equality ignores those fields and looks at Id and
            // type.
            object loaded = Make(type, 42);
            foreach (var p in type.GetProperties().Where(p => p.CanWrite && p.PropertyType == typeof(string)))
                p.SetValue(loaded, p.Name);

            Assert.True(key.Equals(loaded));
            Assert.True(loaded.Equals(key));
            // Equal objects must share a hash code, or the dictionary lookup below would miss.
            Assert.Equal(loaded.GetHashCode(), key.GetHashCode());

            Assert.False(key.Equals(Make(type, 43)));
            Assert.False(key.Equals(null));
            // A different entity type with the same Id 42 must still be unequal.
            Assert.False(key.Equals(Make(other, 42)));

            object sub = Make(subclass, 42);
            // Checking both directions shows the type test is exact, not an is-check that would
            // let one side accept the other.
            Assert.False(key.Equals(sub));
            Assert.False(sub.Equals(key));

            // A key built from Id 42 alone must find the fully loaded record, as the example
            // program relies on.
            var byRecord = new Dictionary<object, string> { { loaded, "found" } };
            Assert.Equal("found", byRecord[key]);
        }

        #endregion Идентичность

        #region Отображение

        [Fact]
        public void GridShowsCaptionsAndValuesAndHidesLinks()
        {
            var address = new Address(7)
            {
                AddrWholeNmb = "12",
                AddrBuild = "2",
                AddNmb = 345,
                ADDR_DATE_SYNCH_ = new DateTime(2024, 3, 1),
                Prefiks = new Prefiks(1),
                PRF_CODE_TORSABEX_ = 9,
                PrfId = 1
            };

            var columns = TypeDescriptor.GetProperties(address).Cast<PropertyDescriptor>()
                .Where(p => p.IsBrowsable).ToList();
            // DisplayName becomes the key, so ToDictionary throws if two browsable properties
            // share a caption.
            var grid = columns.ToDictionary(p => p.DisplayName, p => p.GetValue(address));

            Assert.Equal("12", grid["Дом"]);
            Assert.Equal("2", grid["Корпус"]);
            // The grid value is boxed, so the expected value must be a long (345L) for the
            // equality to hold.
            Assert.Equal(345L, grid["№ здания"]);
            Assert.Equal(new DateTime(2024, 3, 1), grid["Дата синхронизации"]);
            Assert.Equal(7L, grid["Id"]);

            var hidden = new[] { "Prefiks", "PRF_CODE_TORSABEX_", "ADDR_ID_ID_", "AddrKvartalCode", "NmbObjId", "NmbPartId", "PrfId" };
            Assert.Empty(columns.Select(p => p.Name).Intersect(hidden));
        }

        #endregion Отображение

        #region Сериализация

        [Fact]
        public void BinaryRoundTripKeepsTheWholeChain()
        {
            var address = new Address(1)
            {
                AddrWholeNmb = "5",
                ADDR_DATE_SYNCH_ = new DateTime(2023, 5, 6),
                Prefiks = new Prefiks(2)
                {
                    PrfName = "Невский пр.",
                    CODE_ST_PK_ = 3,
                    PrfActivateDate = new DateTime(2001, 1, 2),
                    Geonim = new Geonim(3) { GeonimSname = "Невский", GeonimDateA = new DateTime(1990, 4, 5) },
                    Toponim = new Toponim(4) { TpnmName = "Центр" },
                    VillageTown = new VillageTown(5) { VtName = "Санкт-Петербург" },
                    SqrObj = new SqrObj(6) { SqrobjSname = "Площадь" }
                }
            };

            var stream = new MemoryStream();
#pragma warning disable SYSLIB0011
            var formatter = new BinaryFormatter();
            formatter.Serialize(stream, address);
            // The stream must be rewound after writing, or Deserialize would start reading at its
            // end.
            stream.Position = 0;
            var copy = (Address)formatter.Deserialize(stream);
#pragma warning restore SYSLIB0011

            Assert.NotSame(address, copy);
            Assert.Equal(1, copy.Id);
            Assert.Equal("5", copy.AddrWholeNmb);
            Assert.Equal(new DateTime(2023, 5, 6), copy.ADDR_DATE_SYNCH_);
            Prefiks p = copy.Prefiks;
            Assert.Equal(2, p.Id);
            Assert.Equal("Невский пр.", p.PrfName);
            Assert.Equal(3, p.CODE_ST_PK_);
            Assert.Equal(new DateTime(2001, 1, 2), p.PrfActivateDate);
            // PrfDeactivateDate was never set, so it must come back as null.
            Assert.Null(p.PrfDeactivateDate);
            Assert.Equal(3, p.Geonim.Id);
            Assert.Equal("Невский", p.Geonim.GeonimSname);
            Assert.Equal(new DateTime(1990, 4, 5), p.Geonim.GeonimDateA);
            Assert.Equal(4, p.Toponim.Id);
            Assert.Equal("Центр", p.Toponim.TpnmName);
            Assert.Equal(5, p.VillageTown.Id);
            Assert.Equal("Санкт-Петербург", p.VillageTown.VtName);
            Assert.Equal(6, p.SqrObj.Id);
            Assert.Equal("Площадь", p.SqrObj.SqrobjSname);
        }

        #endregion Сериализация
    }
}
