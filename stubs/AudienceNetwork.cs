// Stand-in for Audience Network's interstitial ad. There is no ad network here: loading reports
// a failure through InterstitialAdDidFailWithError.
using System;
using UnityEngine;

namespace AudienceNetwork
{
    public class InterstitialAd
    {
        readonly string placementId;
        public Action InterstitialAdDidLoad, InterstitialAdWillLogImpression, InterstitialAdDidClick;
        public Action<string> InterstitialAdDidFailWithError;

        public InterstitialAd(string placementId)
        {
            this.placementId = placementId;
        }

        public void Register(GameObject gameObject)
        {
        }

        public void LoadAd()
        {
            Debug.Log("Audience Network: loading interstitial " + placementId);
            InterstitialAdDidFailWithError?.Invoke("no ad network");
        }

        public void Show()
        {
            Debug.Log("Audience Network: interstitial shown");
        }
    }
}
