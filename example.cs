/*
 * Prints each item's ID, name and price, then the name of the item whose ID is the first
 * command-line argument.
 */
#:project src/simple
using Model;

foreach (Items item in Items.GetAllItems())
{
	Console.WriteLine($"{item.ItemID} {item.ItemName} {item.ItemPrice}");
}
Console.WriteLine(Items.GetItemsByID(int.Parse(args[0]))?.ItemName);
