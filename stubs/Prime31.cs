// Stand-in for Prime31's store (IAP), AdMob, Android notifications (EtceteraAndroid) and Utils.
// There is no store, ad network or device here: the store answers unpaid on the next frame, finds
// nothing to restore and has no products; AdMob has no ad ready; reminders are logged, not posted.
using System;
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

namespace Prime31
{
    public static class IAP
    {
        static bool paid;
        static string[] restorable = new string[0];

        /// <summary>For a test's own call only: the store answers paid, and restore finds these products.</summary>
        public static void answerForTest(bool answerPaid, params string[] restoredProducts)
        {
            paid = answerPaid;
            restorable = restoredProducts;
        }

        public static void init(string androidPublicKey)
        {
            Debug.Log("IAP: store initialised");
        }

        public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<string>> completionHandler)
        {
            Debug.Log("IAP: product data requested for " + androidSkus.Length + " products");
            completionHandler(new List<string>());
        }

        public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            purchase(productId, completionHandler);
        }

        public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            purchase(productId, completionHandler);
        }

        public static void restoreCompletedTransactions(Action<string> productRestored)
        {
            string[] found = restorable;
            Frame.Later(() =>
            {
                Debug.Log("IAP: restore found " + found.Length + " products");
                foreach (string productId in found)
                {
                    productRestored(productId);
                }
            });
        }

        static void purchase(string productId, Action<bool, string> completionHandler)
        {
            bool answer = paid;
            Frame.Later(() => completionHandler(answer, answer ? null : "no billing service: " + productId + " was not bought"));
        }
    }

    public static class AdMob
    {
        public static void requestInterstitial(string androidAdUnitId, string iosAdUnitId)
        {
            Debug.Log("AdMob: interstitial requested");
        }

        public static bool isInterstitialReady()
        {
            Debug.Log("AdMob: no interstitial ready");
            return false;
        }

        public static void displayInterstitial()
        {
            Debug.Log("AdMob: interstitial shown");
        }

        public static void requestRewardBasedAd(string androidAdUnitId, string iosAdUnitId)
        {
            Debug.Log("AdMob: rewarded ad requested");
        }

        public static void destroyBanner()
        {
            Debug.Log("AdMob: banner destroyed");
        }
    }

    public class AndroidNotificationConfiguration
    {
        public long secondsFromNow;
        public string title, subtitle, tickerText;
        public string extraData { get; set; }
        public string groupKey { get; set; }

        public AndroidNotificationConfiguration(long secondsFromNow, string title, string subtitle, string tickerText)
        {
            this.secondsFromNow = secondsFromNow;
            this.title = title;
            this.subtitle = subtitle;
            this.tickerText = tickerText;
        }
    }

    public static class EtceteraAndroid
    {
        static int lastId;

        /// <summary>No device: logs the reminder and returns its id.</summary>
        public static int scheduleNotification(AndroidNotificationConfiguration config)
        {
            lastId++;
            // Nothing is posted, and tickerText, extraData and groupKey go unread, whereas the
            // Android plugin shows a real notification. Only the title, the subtitle and the delay
            // in days reach the log; for example, 172800 seconds logs as 2.
            Debug.Log("reminder " + lastId + " in " + TimeSpan.FromSeconds(config.secondsFromNow).TotalDays + " days: " + config.title + ": " + config.subtitle);
            return lastId;
        }
    }

    public static class Utils
    {
        public static void logObject(object obj)
        {
            Debug.Log(JsonSerializer.Serialize(obj));
        }
    }
}
