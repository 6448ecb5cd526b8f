/*
 * Lists places a video ad can show; None is the default, zero.
 */
using UnityEngine;

public enum VideoAdsPlace {
    None,
    BeforeLose,
    WorldMapAndShop,
}
