/*
 * Defines the contract for a scroll view: refresh views or data, move to an item index by
 * centering, springing or scrolling, handle drag and stop events, and take data changes as an
 * index and length.
 */
using UnityEngine;

namespace Assets.Scripts.UI.ScrollView.tactful
{
	interface ITactFul
	{
		void Refresh();

		void RefreshData();

		void CenterToIndex(int index);

		void SpringToIndex(int targetIndex);

		void ScrollToIndex(int index);

		void DataChange(int index, int length);

		void Destroy();

		void FixedUpdate();

		void Update();

		void DragFinish();

		void MovingStopped();

		void DragStarted();

		void Clear();
	}
}
