/*
 * Declares an observer contract for changes to a price-list's background or category.
 */
namespace App
{
    internal interface IPriceListObserver
    {
        void BackgroundChanged();
        void CategoryChanged();
    }
}
