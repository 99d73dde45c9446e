// Stand-in for NGUI's SpringPosition: the menu only fetches it and switches it with enabled; it moves nothing.
public class SpringPosition : UnityEngine.MonoBehaviour { }
