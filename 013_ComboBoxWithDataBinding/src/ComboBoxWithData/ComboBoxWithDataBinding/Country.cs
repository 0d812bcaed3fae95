/*
 * Plain data holder pairing a country name with the URI of its flag image.
 */
using System;
using System.Windows;
namespace ComboBoxWithDataBinding;
internal class Country
{
    private string _name;
    private Uri _flag;
    public string Name { get => this._name; set => this._name = value; }
    public Uri Flag { get => this._flag; set => this._flag = value; }
}
