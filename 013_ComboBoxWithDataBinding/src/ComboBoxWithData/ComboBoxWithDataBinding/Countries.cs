/*
 * Holds a fixed list of three countries, each a name plus a pack URI to its flag image, as an
 * observable collection.
 */
using System;
using System.Collections.ObjectModel;
namespace ComboBoxWithDataBinding;
internal class Countries : ObservableCollection<Country>
{
    /// <summary>
    /// Each new instance adds the same three entries, in the order listed.
    /// </summary>
    public Countries()
    {
        var anglia = new Country
        {
            Name = "Anglia",
            Flag = new Uri(@"pack://application:,,,/Images/FlagaAnglia.png")
        };
        Add(anglia);
        var francja = new Country
        {
            Name = "Francja",
            Flag = new Uri(@"pack://application:,,,/Images/FlagaFrancja.png")
        };
        Add(francja);
        var niemcy = new Country
        {
            Name = "Niemcy",
            Flag = new Uri(@"pack://application:,,,/Images/FlagaNiemcy.png")
        };
        Add(niemcy);
    }
}
