/*
 * Keeps the player's scores and settings in a binary save file, and drives video ads, the
 * ad-removal purchase, leaderboard sign-in and a rating prompt. Start must run first: it sets the
 * save path and formatter, loads or creates the save, finds the GameScene, then starts purchasing,
 * play services and ads. The Show methods record which ad was asked for in whatVideoAd and whether
 * it is still waiting in isTapAd, and the ad listeners read both flags when events arrive. Most
 * purchase and ad paths show the loading overlay through gameScene.InOutStageLoader and hide it
 * again when the matching callback fires.
 */
using DG.Tweening;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.SceneManagement;
using GooglePlayGames;

using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public class GameController : MonoBehaviour, IStoreListener
{
	public GameObject gameSceneObject;
	private Brain brainMain;
	public GameScene gameScene;
	public GameData gameData;

	/// <summary>
	/// Set in Start with a binder that admits only GameData, so SaveData and LoadData must not run
	/// before Start.
	/// </summary>
	private BinaryFormatter dataBinary;
	private FileStream openData;
	private FileStream createData;
	private string pathData;

	/// <summary>
	/// Static, so a completed store initialization carries over to later instances and
	/// IsInitialized stays true.
	/// </summary>
	private static IStoreController storeController;      
	private static IExtensionProvider extensionProvider;

	public const string productId1 = "no_ads";

	private bool isRemoveAds;
	private string whatVideoAd;
	private bool isTapAd;
	public int countForAd;

	/// <summary>
	/// File.Create truncates any existing save, so each call fully replaces the previous file with
	/// the current gameData.
	/// </summary>
	public void SaveData()
	{
		createData = File.Create(pathData);
		dataBinary.Serialize(createData, gameData);
		createData.Close();
	}

	public GameData LoadData()
	{
		if (File.Exists(pathData))
		{
			openData = File.Open(pathData, FileMode.Open);
			try
			{
				// A stream naming any type other than GameData makes the binder throw a
				// SerializationException, which the catch below handles like a corrupt file.
				gameData = (GameData)dataBinary.Deserialize(openData);
				openData.Close();
			}
			catch (SerializationException)
			{
				// A corrupt or truncated save is closed and replaced by the defaults.
				openData.Close();
				DefaultGameData();
			}
		}
		else
		{
			DefaultGameData();
		}
		return gameData;
	}

	/// <summary>
	/// Writes the defaults into the existing gameData object and saves them at once, so the next
	/// launch finds a valid file.
	/// </summary>
	private void DefaultGameData()
	{
		gameData.SetLastScore(0);
		// SetBestScore keeps the larger of old and new, so this cannot lower a best score that the
		// object already holds.
		gameData.SetBestScore(0);
		gameData.SetCurrentLevel(0);
		gameData.SetIsRemoveAds(false);
		gameData.SetIsOffMusic(false);
		gameData.SetIsOffSound(false);
		gameData.SetIsOffTaptic(false);
		gameData.SetCountPlay(0);
		gameData.SetIsOffTaptic(true);
		SaveData();
	}

	public void CallPopupAd()
	{
		countForAd += 1;
		// Shows a popup ad on every Nth call: if Brain.times_popupAd were 3, calls 3, 6 and 9 show
		// one and the others do nothing.
		if (countForAd % Brain.times_popupAd == 0)
		{
			ShowPopupAd();
		}
	}

	public void DeleteAds()
	{
		Debug.Log("광고 삭제");
		gameData.SetIsRemoveAds(true);
		SaveData();
		// The flag is set both in the save and in memory, so ShowPopupAd stops at once and later
		// launches read it back in InitAds.
		isRemoveAds = true;

		MNPopup popup = new MNPopup("NO ADS", "Completed.");
		popup.AddAction("Ok", () => Debug.Log("Ok action callback"));
		popup.AddDismissListener(() => Debug.Log("dismiss listener"));
		popup.Show();
	}

	private void InitAds()
	{
		countForAd = 0;
		// Read from the loaded save, so InitAds has to run after LoadData.
		isRemoveAds = gameData.GetIsRemoveAds();
		Debug.Log("광고 제거 여부 :" + isRemoveAds);
		Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
		Heyzap.HZVideoAd.Fetch();
		Heyzap.HZIncentivizedAd.Fetch();
		// Listener for the non-rewarded video: it shows the loader while a continue ad plays,
		// hides it on hide or failure, and retries a tapped request once an ad becomes available.
		Heyzap.HZVideoAd.AdDisplayListener adListener = delegate (string adState, string adTag)
		{
			if (adState.Equals("show"))
			{
				Debug.Log("광고 플레이");
				if (whatVideoAd == "continue")
				{
					gameScene.InOutStageLoader("in");
				}
			}
			if (adState.Equals("hide"))
			{
				Debug.Log("광고 종료");
				gameScene.InOutStageLoader("out");
			}
			if (adState.Equals("click"))
			{
				Debug.Log("광고 클릭");
			}
			if (adState.Equals("failed"))
			{
				Debug.Log("광고 실패");
				gameScene.InOutStageLoader("out");
			}
			if (adState.Equals("available"))
			{
				Debug.Log("광고 로드 완료");
				// isTapAd is true only while a request found no ad ready, so a fetch that
				// completes with no request pending shows nothing.
				if (isTapAd)
				{
					if (whatVideoAd == "continue")
					{
						ShowContinueAd();
					}
					else if (whatVideoAd == "popup")
					{
						ShowPopupAd();
					}
				}
			}
			if (adState.Equals("fetch_failed"))
			{
				Debug.Log("광고 로드 실패");
			}
			if (adState.Equals("audio_starting"))
			{

			}
			if (adState.Equals("audio_finished"))
			{

			}
		};

		// Register for ad events 
		Heyzap.HZVideoAd.SetDisplayListener(adListener);

		// Listener for the rewarded ad: a completed view calls GoContinue, while a skipped or
		// failed view brings the continue stage back so the player can choose again.
		Heyzap.HZIncentivizedAd.AdDisplayListener incentivizedListener = delegate (string adState, string adTag)
		{
			if (adState.Equals("incentivized_result_complete"))
			{
				Debug.Log("리워드 광고 완료");
				if (whatVideoAd == "continue")
				{
					gameScene.gameMain.GoContinue();
				}
			}
			if (adState.Equals("incentivized_result_incomplete"))
			{
				Debug.Log("리워드 광고 포기");
				if (whatVideoAd == "continue")
				{
					gameScene.InOutStageContinue("in");
				}
			}
			if (adState.Equals("show"))
			{
				Debug.Log("광고 플레이");
				if (whatVideoAd == "continue")
				{
					gameScene.InOutStageLoader("in");
				}
			}
			if (adState.Equals("hide"))
			{
				Debug.Log("광고 종료");
				gameScene.InOutStageLoader("out");
			}
			if (adState.Equals("click"))
			{
				Debug.Log("광고 클릭");
			}
			if (adState.Equals("failed"))
			{
				Debug.Log("광고 실패");
				gameScene.InOutStageLoader("out");
				if (whatVideoAd == "continue")
				{
					gameScene.InOutStageContinue("in");
				}
			}
			if (adState.Equals("available"))
			{
				Debug.Log("광고 로드 완료");
				if (isTapAd)
				{
					if (whatVideoAd == "continue")
					{
						ShowContinueAd();
					}
					else if (whatVideoAd == "popup")
					{
						ShowPopupAd();
					}
				}
			}
			if (adState.Equals("fetch_failed"))
			{
				Debug.Log("광고 로드 실패");
			}
			if (adState.Equals("audio_starting"))
			{

			}
			if (adState.Equals("audio_finished"))
			{

			}
		};

		Heyzap.HZIncentivizedAd.SetDisplayListener(incentivizedListener);
	}

	/// <summary>
	/// When no rewarded ad is ready, it shows the loader and sets isTapAd, and the listener's
	/// "available" branch calls this method again to show the ad.
	/// </summary>
	public void ShowContinueAd()
	{
		Debug.Log("컨티뉴 광고 나와라!!!!!!!!!!!!!!!!!!!!!!!!!");
		whatVideoAd = "continue";
		if (Heyzap.HZIncentivizedAd.IsAvailable())
		{
			Heyzap.HZIncentivizedAd.Show();
			// Resetting the counter means the next popup ad comes a full Brain.times_popupAd calls
			// after the rewarded ad.
			countForAd = 0;
			isTapAd = false;
			gameScene.InOutStageLoader("out");
		}
		else
		{
			isTapAd = true;
			gameScene.InOutStageLoader("in");
		}
	}

	/// <summary>
	/// Unlike the continue ad, an unavailable popup ad is simply skipped; isTapAd is not set, so it
	/// is not retried later.
	/// </summary>
	private void ShowPopupAd()
	{
		if (isRemoveAds)
		{
			return;
		}

		Debug.Log("팝업 광고 나와라!!!!!!!!!!!!!!!!!!!!!!!!!");
		whatVideoAd = "popup";
		if (Heyzap.HZVideoAd.IsAvailable())
		{
			Heyzap.HZVideoAd.Show();
			isTapAd = false;
		}
	}

	private bool IsInitialized()
	{
		Debug.Log("구매 가능 여부");
		return storeController != null && extensionProvider != null;
	}

	/// <summary>
	/// Asynchronous: the result comes back in OnInitialized or OnInitializeFailed, and until
	/// OnInitialized runs, purchases and restores fail the IsInitialized check.
	/// </summary>
	public void InitializePurchasing()
	{
		Debug.Log("구매 초기화및 상풍 등록");
		if (IsInitialized())
		{
			return;
		}

		Debug.Log("구매 상품 등록");
		var module = StandardPurchasingModule.Instance();
		var builder = ConfigurationBuilder.Instance(module);
		// The same product id is used for both the Apple and Google Play stores.
		builder.AddProduct(productId1, ProductType.Consumable, new IDs()
	{
		{productId1, AppleAppStore.Name},
		{productId1, GooglePlay.Name},
	});

		UnityPurchasing.Initialize(this, builder);
	}

	public void BuyProductID(string productId)
	{
		Debug.Log("구매 하기");
		try
		{
			if (IsInitialized())
			{
				// The loader shown here is hidden by ProcessPurchase or OnPurchaseFailed after
				// InitiatePurchase, or right away in the else branch.
				gameScene.InOutStageLoader("in");
				Product product = storeController.products.WithID(productId);
				if (product != null && product.availableToPurchase)
				{
					Debug.Log("구매 시작");
					Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
					storeController.InitiatePurchase(product);
				}
				else
				{
					Debug.Log("구매 실패");
					Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
					gameScene.InOutStageLoader("out");
				}
			}
			else
			{
				Debug.Log("구매 :BuyProductID FAIL. Not initialized.");
			}
		}
		catch (Exception e)
		{
			Debug.Log("구매 : BuyProductID: FAIL. Exception during purchase. " + e);
		}
	}

	public void RestorePurchase()
	{
		if (!IsInitialized())
		{
			Debug.Log("구매 : RestorePurchases FAIL. Not initialized.");

			MNPopup popup = new MNPopup("Restore failed", "Not initialized");
			popup.AddAction("Ok", () => Debug.Log("Ok action callback"));
			popup.AddDismissListener(() => Debug.Log("dismiss listener"));
			popup.Show();
			return;
		}

		// Restore runs only on Apple platforms; every other platform gets the failure popup.
		if (Application.platform == RuntimePlatform.IPhonePlayer ||
			 Application.platform == RuntimePlatform.OSXPlayer)
		{
			Debug.Log("구매 : RestorePurchases started ...");
			gameScene.InOutStageLoader("in");

			var apple = extensionProvider.GetExtension<IAppleExtensions>();

			// Restored transactions reach ProcessPurchase one by one; this callback only hides the
			// loader, whether or not the restore succeeded.
			apple.RestoreTransactions((bool result) =>
			{
				gameScene.InOutStageLoader("out");
			});
		}
		else
		{
			Debug.Log("구매 : RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
			MNPopup popup = new MNPopup("Restore failed", "Not supported on this platform.");
			popup.AddAction("Ok", () => Debug.Log("Ok action callback"));
			popup.AddDismissListener(() => Debug.Log("dismiss listener"));
			popup.Show();
		}
	}

	public void OnInitialized(IStoreController sc, IExtensionProvider ep)
	{
		Debug.Log("구매 : OnInitialized : PASS");
		storeController = sc;
		extensionProvider = ep;
	}

	public void OnInitializeFailed(InitializationFailureReason reason)
	{
		Debug.Log("구매 : OnInitializeFailed InitializationFailureReason:" + reason);
		MNPopup popup = new MNPopup("Sorry", "Please enable In App Purchase in Settings.");
		popup.AddAction("Ok", () => Debug.Log("Ok action callback"));
		popup.AddDismissListener(() => Debug.Log("dismiss listener"));
		popup.Show();
	}

	/// <summary>
	/// Returns Complete for every product, so the store treats the transaction as finished, and ids
	/// other than productId1 are acknowledged without any effect.
	/// </summary>
	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
	{
		Debug.Log(string.Format("구매 : ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
		switch (args.purchasedProduct.definition.id)
		{
			case productId1:
				Debug.Log("구매: 광고 제거");
				// DeleteAds saves the flag before Complete is returned.
				DeleteAds();
				gameScene.InOutStageLoader("out");
				break;
		}

		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
	{
		Debug.Log(string.Format("구매 : OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
		gameScene.InOutStageLoader("out");

		MNPopup popup = new MNPopup("Sorry", "Try again.");
		popup.AddAction("Ok", () => Debug.Log("Ok action callback"));
		popup.AddDismissListener(() => Debug.Log("dismiss listener"));
		popup.Show();
	}

	public void RegisterNoty(int count)
	{
		if (count == Brain.countNotify)
		{

		}
	}

	private void SetLocalNoty()
	{

	}

	private void OnApplicationPause(bool pauseStatus)
	{
	}

	public void GoFacebook()
	{
		Application.OpenURL("https://www.facebook.com/sellavex");
	}

	/// <summary>
	/// The rating popup appears only when count equals Brain.countReview.
	/// </summary>
	public void GoReviewPopup(int count)
	  {
		  if (count == Brain.countReview || count == 20 || count == 30)
		  {
			  if (count == Brain.countReview)
			  {
				  MNPopup popup = new MNPopup("Enjoying Stop Me?", "Please take a moment to rate it");
				  popup.AddAction("RATE NOW", GoAppstore);
				  popup.AddAction("NO,THANKS", () => Debug.Log("Ok action callback"));
				  popup.AddDismissListener(() => Debug.Log("dismiss listener"));
				  popup.Show();
			  }
		  }
	  }

	  public void GoAppstore()
	  {
		Application.OpenURL("market://details?id=net.sellavex.stopme");
	}

	public void SaveScoreInGameCenter(int score)
	{
		// The report's success result is ignored.
		Social.ReportScore(score, "YOUR_LEADERBOARD_ID", success =>
		{
		});
	}

	public void ShowLeaderboardUI()
	{
		// The leaderboard opens only after authentication succeeds, so a failed sign-in shows
		// nothing.
		Social.localUser.Authenticate(success =>
		{
			if (success)
			{
				PlayGamesPlatform.Instance.ShowLeaderboardUI("YOUR_LEADERBOARD_ID");
			}
		});
	}

	public void LoginGamecenter()
	{
		Social.localUser.Authenticate(success =>
		{
		});
	}

	void Start()
	{
		Application.targetFrameRate = 60;
		brainMain = Brain.Main;

		// Must be set before LoadData, which reads and writes this path.
		pathData = Application.persistentDataPath + "/gameData.dat";
		Debug.Log(pathData);
		dataBinary = new BinaryFormatter();
		dataBinary.Binder = new GameDataBinder();
		gameData = LoadData();

		// Resolved after loading data but before InitAds, whose listeners call into gameScene.
		gameScene = gameSceneObject.GetComponent<GameScene>();

		InitializePurchasing();
		// Activating the Play Games platform before LoginGamecenter makes Social.localUser
		// authenticate through it.
		PlayGamesPlatform.Activate();
		LoginGamecenter();
		InitAds();
	}

	/// <summary>
	/// Maps only GameData's full type name to a type and throws for any other, which limits what
	/// the formatter will create from the save file.
	/// </summary>
	private sealed class GameDataBinder : SerializationBinder
	{
		public override Type BindToType(string assemblyName, string typeName)
		{
			if (typeName == typeof(GameData).FullName)
			{
				return typeof(GameData);
			}
			throw new SerializationException("Unexpected type in save data: " + typeName);
		}
	}
}

/// <summary>
/// Serialized by field name with BinaryFormatter, so renaming or adding a field makes older saves
/// fail to load, and LoadData then resets them to defaults.
/// </summary>
[System.Serializable]
public class GameData
{
	private int countPlay;
	private int lastScore;
	private int bestScore;
	private int currentLevel;
	private bool isRemoveAds;
	private bool isOffMusic;
	private bool isOffSound;
	private bool isOffTaptic;
	
  public int GetCountPlay()
  {
	  return countPlay;
  }

  public void SetCountPlay(int num)
  {
	  countPlay = num;
  }

  public bool GetIsOffTaptic()
  {
	  return isOffTaptic;
  }

  public void SetIsOffTaptic(bool ok)
  {
	  isOffTaptic = ok;
  }

  public bool GetIsOffSound()
  {
	  return isOffSound;
  }

  public void SetIsOffSound(bool ok)
  {
	  isOffSound = ok;
  }

  public bool GetIsOffMusic()
  {
	  return isOffMusic;
  }

  public void SetIsOffMusic(bool ok)
  {
	  isOffMusic = ok;
  }

  public bool GetIsRemoveAds()
  {
	  return isRemoveAds;
  }

  public void SetIsRemoveAds(bool ok)
  {
	  isRemoveAds = ok;
  }

  public int GetCurrentLevel()
  {
	  return currentLevel;
  }

  public void SetCurrentLevel(int num)
  {
	  currentLevel = num;
  }

  public int GetBestScore()
  {
	  return bestScore;
  }

  /// <summary>
  /// Keeps the maximum: with a best of 120, a score of 80 leaves 120 and a score of 150 stores 150.
  /// </summary>
  public void SetBestScore(int score)
  {
	  bestScore = (score > GetBestScore()) ? score : GetBestScore();
  }

  public int GetLastScore()
  {
	  return lastScore;
  }

  public void SetLastScore(int num)
  {
	  lastScore = num;
	  // Each recorded score is also offered as the best score, so the best never falls below the
	  // last score.
	  SetBestScore(lastScore);
  }
}
