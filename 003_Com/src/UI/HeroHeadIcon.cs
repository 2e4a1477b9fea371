namespace UI
{
    /// <summary>
    /// A hero's head: its quality's frame and its picture.
    /// </summary>
    public class HeroHeadIcon : TemplateIcon
    {
        public void Init(UIHero _hero)
        {
            Init(_hero.HeroFrame, _hero.heroPic);
        }
    }
}
