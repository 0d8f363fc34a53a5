/*
 * Preloads a fixed list of control prefabs and keeps stacks of idle DynamicControl instances for
 * reuse, keyed by each control's runtime type name. Instance creates the single pool object lazily
 * under the panels root's parent. Its Awake starts PreparePool on PanelManager, which loads the
 * resources, waits for the first language change and then prewarms a few controls. AddControl
 * detaches, resets and deactivates a control before pushing it, and GetControl pops one and calls
 * Unpooled on it.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;


/// <summary>
/// Фабрика, создающая контролы, которые пользователь будет использовать на экранах
/// </summary>
public class PoolManager : MonoBehaviour
{
	#region Static

	/// <summary>
	/// Default cap on idle controls per type name; AddControl cleans any control beyond it instead
	/// of storing it.
	/// </summary>
	private const int MAX_POOL_COUNT = 60;

	#endregion

	#region Public

	/// <summary>
	/// Словарь ресурсов, из которых мы буем создавать контролы
	/// </summary>
	private readonly Dictionary<string, Object> _controlResourcePool = new Dictionary<string, Object>();

	/// <summary>
	/// Список ресурсов, по которым нужно получить префабы
	/// </summary>
	private readonly string[] ControlResourcePoolList =
	{
		"ViewPrefabs/CellView/CellView",
		"GUI/Dynamics/Controls/ChatPanel/ChatMessage",
		"GUI/Dynamics/Panels/EmptyPanel",
		"GUI/Dynamics/Panels/EmptyDialogWithShading",
		"GUI/Dynamics/Controls/PanelCaption",
		"GUI/Dynamics/Controls/EmptyControlWithBackground",
		"GUI/Dynamics/Controls/BackgroundControl",
		"GUI/Dynamics/Controls/BuildingsStorePanel/BuildingsStoreItem",
		"GUI/Dynamics/Controls/Blocks/Description",
		"GUI/Dynamics/Controls/Blocks/Improve",
		"GUI/Dynamics/Controls/Blocks/Progress",
		"GUI/Dynamics/Controls/Blocks/Requirement",
		"GUI/Dynamics/Controls/Blocks/RequirementItem",
		"GUI/Dynamics/Controls/Blocks/Bonus",
		"GUI/Dynamics/Controls/Blocks/BonusItem",
		"GUI/Dynamics/Controls/BuildingsPanel/RemoveBlock",
		"GUI/Dynamics/Controls/GameItem",
		"GUI/Dynamics/Controls/GameItemBonus",
		"GUI/Dynamics/Controls/GameItemBonusItem",
		"GUI/Dynamics/Controls/GameItemShop",
		"GUI/Dynamics/Controls/GameItemInventory"
	};

	/// <summary>
	/// Инициализация завершена
	/// </summary>
	private bool _inited;

	/// <summary>
	/// Язык уже загружен
	/// </summary>
	private bool _languageLoaded;

	/// <summary>
	/// Пул контролов, которые в данный момент не используются
	/// </summary>
	private readonly Dictionary<string, Stack<DynamicControl>> _pool = new Dictionary<string, Stack<DynamicControl>>();

	private static PoolManager _instance;

	/// <summary>
	/// Пул контролов
	/// </summary>
	public static PoolManager Instance
	{
		get
		{
			if (_instance == null)
			{
				PoolManager.Create();
			}
			return _instance;
		}
	}

	public Transform Root
	{
		get
		{
			return this.transform;
		}
	}

	/// <summary>
	/// Places the pool object 3000 units left of its parent's origin at unit scale. It reads
	/// PanelManager.Instance, so the panels root must exist first.
	/// </summary>
	public static void Create()
	{
		var go = new GameObject("Pool");
		go.transform.parent = PanelManager.Instance.PanelsRoot.parent;
		go.transform.localPosition = new Vector3(-3000, 0f, 0f);
		go.transform.localScale = Vector3.one;
		_instance = go.AddComponent<PoolManager>();
	}

	public void Clean()
	{
		
		// Each control is Cleaned and dropped, but the per-type stacks stay in the dictionary,
		// empty.
		foreach (var stack in this._pool)
		{
			while (stack.Value.Count > 0)
			{
				stack.Value.Pop().Clean();
			}
		}
	}

	/// <summary>
	/// Вернуть контрол в пул
	/// </summary>
	/// <param name="control">контрол</param>
	/// <param name="maxPoolCount">Количество контрола в  пуле</param>
	/// <returns>Возвращает true, если контрол добавлен в пул в результате вызова, если контрол будет удален - false</returns>
	public bool AddControl(DynamicControl control, int maxPoolCount = MAX_POOL_COUNT)
	{
		if (control == null)
			return false;

		// With the low-memory config nothing is pooled: the control is cleaned and false is
		// returned.
		if (CoreBase.Params.LowMemoryConfig)
		{
			control.Clean();
			return false;
		}

		// Keyed by the concrete type's Name, so GetControl<T> finds the control only when T has
		// that same name.
		string name = control.GetType().Name;
		if (!this._pool.ContainsKey(name))
			this._pool[name] = new Stack<DynamicControl>();

		Stack<DynamicControl> stack = this._pool[name];
		// Example: with the default cap of 60 and 60 idle controls stored, the 61st is cleaned and
		// rejected.
		if (stack.Count >= maxPoolCount)
		{
			control.Clean();
			return false;
		}

		// Сбрасываем родителя
		if (control.Parent != null)
		{
			// A parented control is detached through RemoveChild; an unparented one is moved under
			// the pool root directly.
			control.Parent.RemoveChild(control);
		}
		else
		{
			control.Instance.transform.parent = Root;
		}

		control.Visible = true;
		control.Pooled();

		// Сбрасываем позицию и перемещаем в пул
		control.SetPositionAndRect(0, 0, -1, -1, true);
		// Deactivated after its position is reset, so the idle control is not rendered while
		// stored.
		control.Instance.SetActive(false);

		// Кладем в пул
		stack.Push(control);

		return true;
	}

	/// <summary>
	/// Получить контрол
	/// </summary>
	/// <returns>контрол</returns>
	public T GetControl<T>()
		where T : DynamicControl
	{
		var name = typeof(T).Name;
		// Returns null when this type was never pooled, when its stack is empty, or when the
		// popped control is not a T.
		if (!this._pool.ContainsKey(name))
		{
			return null;
		}

		var stack = this._pool[name];

		var result = stack.Count > 0 ? stack.Pop() as T : null;
		if (result != null) // Needed for control initialization after fast get from pool
		{
			result.Unpooled();
		}
		return result;
	}

	/// <summary>
	/// Получить ресурс для построения контрола
	/// </summary>
	/// <returns>ресурс</returns>
	public T GetResource<T>(string path)
		where T : UnityEngine.Object
	{
		Object result;
		// Yields null for an unknown path or for one whose prefab PreparePool has not loaded yet.
		this._controlResourcePool.TryGetValue(path, out result);
		return result as T;
	}

	#endregion

	#region Unity methods

	private void Awake()
	{
		// The coroutine runs on PanelManager, not on this component.
		PanelManager.Instance.StartCoroutine(this.PreparePool());
		LanguageInitializer.LanguageChanged += this.LanguageChangedHandler;
	}

	#endregion

	#region Event handlers

	private void LanguageChangedHandler()
	{
		this._languageLoaded = true;
		// Unsubscribes after the first event, so only the first language load unblocks
		// PreparePool.
		LanguageInitializer.LanguageChanged -= this.LanguageChangedHandler;
	}

	#endregion

	#region Methods

	private IEnumerator PreparePool()
	{
		yield return new WaitForSeconds(0.1f);

		CoreBase.Log("PreparePool: control resources loading");

		for (int i = 0; i < this.ControlResourcePoolList.Length; i++)
		{
			// In low-memory mode only the first two paths are loaded; the loop stops at i = 2.
			if (CoreBase.Params.LowMemoryConfig && i >= 2)
			{
				break;
			}

			var path = this.ControlResourcePoolList[i];
			ResourceRequest request = Resources.LoadAsync<GameObject>(path);
			// Loads one prefab at a time and waits for each async request; a failed path is logged
			// and skipped.
			yield return request;

			var resource = request.asset as GameObject;

			if (!resource)
			{
				CoreBase.LogError("Invalid resource path for pool: {0}", path);
				continue;
			}

			this._controlResourcePool[path] = resource;
			yield return null;
		}

		CoreBase.LogVerbose("PreparePool: resources loaded");

		// Prefilling waits until LanguageChangedHandler has set the flag.
		while (!this._languageLoaded)
		{
			yield return null;
		}

		CoreBase.LogVerbose("PreparePool: start fill pool");

		// Prewarms one caption control. In low-memory mode the coroutine ends after it; otherwise
		// four BuildingsStoreItem controls follow, one per frame.
		DynamicControl control = IoCSetup.Resolve<PanelCaptionControl>();
		control.InitializeResource();
		this.AddControl(control, MAX_POOL_COUNT);

		yield return null;
		if (CoreBase.Params.LowMemoryConfig)
		{
			CoreBase.Log("PreparePool: low memory config done");
			yield break;
		}

		for (int i = 0; i < 4; i++)
		{
			control = new BuildingsStoreItem();
			control.InitializeResource();
			this.AddControl(control, MAX_POOL_COUNT);
			yield return null;
		}

		yield return null;
		CoreBase.Log("PreparePool: done");
	}

	#endregion
}
