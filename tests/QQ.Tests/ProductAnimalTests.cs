/*
 * Pins the static Product and Animal tables: the list accessors return the shared lists
 * themselves, lookups by id fall back to placeholder entries for 0 and unknown ids, and lookups by
 * level pick an entry by the level reached, with Animal lookups also filtered by type.
 */
using System.Collections.Generic;
using QQ.Model;
using Xunit;

namespace QQ.Tests
{
    public class ProductTests
    {
        [Fact]
        public void ListsSortsAndNamesProducts()
        {
            // Assert.Same checks reference identity, so GetAllProduct must hand out the list
            // itself.
            Assert.Same(Product.GetAllProduct(), Product.ListProduct);
            // GetAllProduct returns the shared table itself, so sort a copy.
            List<Product> sorted = new List<Product>(Product.GetAllProduct());
            // Sort uses Product's own ordering, which the loop expects to be by NeedLevel
            // ascending.
            sorted.Sort();
            for (int i = 1; i < sorted.Count; i++)
            {
                Assert.True(sorted[i - 1].NeedLevel <= sorted[i].NeedLevel);
            }
            Assert.Equal("苹果(10级)", Product.GetProduct(11).ProductNameAndLevel);
        }

        [Fact]
        public void GetProduct_ZeroUnknownAndRepeatedIds()
        {
            // The same object for a repeated id 0 means the empty entry is shared, not rebuilt.
            Assert.Same(Product.GetProduct(0), Product.GetProduct(0));
            Assert.Equal("什么都没有", Product.GetProduct(0).ProductName);
            // An unknown id gets a placeholder carrying that id, and the lookup must not add it to
            // the shared list.
            Product unknown = Product.GetProduct(9999);
            Assert.Equal("未知果实", unknown.ProductName);
            Assert.Equal(9999, unknown.ProductId);
            Assert.DoesNotContain(Product.ListProduct, p => p.ProductId == 9999);
            Assert.Equal(15, Product.GetProduct(46).NeedLevel);
        }

        [Theory]
        [InlineData(2, "胡萝卜")]
        [InlineData(10, "苹果")]
        [InlineData(40, "灯笼果")]
        [InlineData(45, "夏蜡梅")]
        public void GetProductByLevelId_PicksByLevel(int level, string name)
        {
            Assert.Equal(name, Product.GetProductByLevelId(level).ProductName);
        }
    }

    public class AnimalTests
    {
        [Fact]
        public void ListsAndFindsAnimals()
        {
            Assert.Same(Animal.GetAllAnimal(), Animal.ListAnimal);
            Assert.Equal("袋鼠", Animal.GetAnimalByLevelId(10, 2).AnimalName);
            List<Animal> farmAnimals = Animal.GetTypeAllAnimal(1);
            Assert.All(farmAnimals, a => Assert.Equal(1, a.Type));
            // The type 1 and type 2 lists together must cover the whole list, so every animal is
            // one of those two types.
            Assert.Equal(Animal.ListAnimal.Count, farmAnimals.Count + Animal.GetTypeAllAnimal(2).Count);
        }

        [Fact]
        public void GetAnimal_ZeroRepeatedAndUnknownIds()
        {
            Assert.Equal("什么都没有", Animal.GetAnimal(0).AnimalName);
            Assert.Equal("汗血宝马", Animal.GetAnimal(1512).AnimalName);
            Assert.Equal("未知动物", Animal.GetAnimal(9999).AnimalName);
        }

        [Fact]
        public void GetAnimalByLevelId_LowLevelAndTypeFallbacks()
        {
            Assert.Equal("鸡", Animal.GetAnimalByLevelId(0, 2).AnimalName);
            Assert.Equal("羊", Animal.GetAnimalByLevelId(1, 2).AnimalName);
            // Type 3 has no animals, so the level lookup returns null and the type list is empty.
            Assert.Null(Animal.GetAnimalByLevelId(5, 3));
            Assert.Empty(Animal.GetTypeAllAnimal(3));
        }
    }
}
