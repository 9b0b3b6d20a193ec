/*
 * Declares three menu item kinds that add nothing to Item and only pass the id to its constructor,
 * plus a menu type record whose id is set at construction and whose two flags start false.
 */
using MelriVik.Omni.Domain.DataModel.Base.Retail;

namespace MelriVik.Omni.Domain.DataModel.Base.Menu
{
    public class MenuDeal : Item
    {
        public MenuDeal(string id) : base(id)
        {
        }
    }

    public class Recipe : Item
    {
        public Recipe(string id) : base(id)
        {
        }
    }

    public class Product : Item
    {
        public Product(string id) : base(id)
        {
        }
    }

    public class RestaurantMenuType
    {
        public RestaurantMenuType(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string Description { get; set; }
        public string CodeOnPos { get; set; }
        public bool ClearMenuType { get; set; }
        public bool IsMenuTypeNone { get; set; }
    }
}
