/*
 * Options page holding one integer configurable, seconds added per kill, default 10, shown as a
 * labelled slider on a single tab.
 */
using Menu.Remix.MixedUI;
using UnityEngine;

namespace Kills_Add_Time_2
{
    public class Menu : OptionInterface
    {
        public Menu()
        {
        }
        public static Menu instance = new Menu();

        /// <summary>
        /// Static fields initialize in textual order, so instance must stay above this line for its
        /// config to exist when binding.
        /// </summary>
        public static Configurable<int> timerControl = instance.config.Bind("timerControl", 10,
        new ConfigurableInfo("Amount of time added in seconds."));

        public override void Initialize()
        {
            base.Initialize();
            Tabs = new OpTab[]
            {
                new OpTab(this, "tabname")
            };
            Tabs[0].AddItems(new UIelement[] {
				                    new OpSlider(timerControl, new Vector2(20f, 540f), 1),
                                    new OpLabel(15f, 580f, "Amount of time added in seconds")
                                });
        }
    }
}
