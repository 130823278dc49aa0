// The UnityAdsExample builder: loadingScriptForAdvert, which draws "Loading" and shows the full advert.
using UnityEngine;
using static Build;

public static partial class Scenes
{
    static void Advert()
    {
        Build.Camera();
        Script<loadingScriptForAdvert>(Obj("loading"));
    }
}
