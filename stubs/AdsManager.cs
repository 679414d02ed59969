// Stand-in for the ad service, which is not rebuilt here: each call prints its own name.
using System;

public class AdsManager
{
    public static readonly AdsManager Instance = new AdsManager();

    public void nativeaddsmall() { Console.WriteLine("nativeaddsmall"); }
    public void ShowHeyzappadd() { Console.WriteLine("ShowHeyzappadd"); }
    public void nativeLevels() { Console.WriteLine("nativeLevels"); }
    public void Nativeamediumdestroy() { Console.WriteLine("Nativeamediumdestroy"); }
    public void Nativealargedestroy() { Console.WriteLine("Nativealargedestroy"); }
    public void NativeaSmalldestroy() { Console.WriteLine("NativeaSmalldestroy"); }
}
