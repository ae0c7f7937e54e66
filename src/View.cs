/// <summary>
/// Base screen: it takes the game and GUI singletons when built, must implement Render, and may
/// override Init and Update.
/// </summary>
public abstract class View {
	public enum Type {
		MainSceen,
		End
	}

	protected GameController game;
	protected GuiController gui;

	public View() {
		game = GameController.Instance;
		gui = GuiController.Instance;
	}

	public virtual void Init() {}

	public virtual void Update() {}

	public abstract void Render();
}
