using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galaxy
{
    public class Game1 : Game
    {
        /// <summary>
        /// A target holds its texture and its top-left screen position.
        /// </summary>
        public class Cisim
        {
            public Texture2D resim;
            public Vector2 yer;
        }

        /// <summary>
        /// A bullet holds its texture and its top-left position, which moves left each update.
        /// </summary>
        public class Mermi
        {
            public Texture2D resim;
            public Vector2 yer;
        }

        public bool isFired;
        public bool levelInPlay;
        public int level;
        public bool bitti;

        List<Mermi> mermiler = new List<Mermi>();

        List<Cisim> cisimler = new List<Cisim>();

        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        SoundEffectInstance basariSesi;
        SoundEffectInstance fireSesi;
        SpriteFont Arial;

        public Cisim yeniCisim(Vector2 nokta)
        {
            try
            {
                Cisim c = new Cisim();
                c.resim = Content.Load<Texture2D>("cisim");
                c.yer = new Vector2();
                c.yer = new Vector2(nokta.X, nokta.Y);
                return c;
            }
            catch
            {
                // Returns null if the texture cannot be loaded. Draw skips null entries.
                return null;
            }
        }

        public void cisimleriDiz(int levelSayisi)
        {
            int yatay = 0;
            levelInPlay = true;
            // Past level 6 no targets are added and Draw shows only the finished text.
            if (levelSayisi > 6)
            {
                bitti = true;
                levelInPlay = false;
                return;
            }
            // One column of five targets is added per level, so level n starts with 5n targets.
            while (levelSayisi >= 1)
            {
                for (int y = 0; y < 5; y++)
                {
                    // Column yatay sits at X = 100 + 70*yatay, and the five rows sit at Y = 75,
                    // 145, 215, 285, 355. Level 3 gives columns at X 100, 170 and 240, which is 15
                    // targets.
                    cisimler.Add(yeniCisim(new Vector2((yatay * 70) + 100, 75 + (y * 70))));
                }
                yatay++;
                levelSayisi--;
            }

        }

        public Texture2D silah;
        public Texture2D fireButton;
        public Vector2 silahYer;
        public Vector2 fireButtonYer;
        public Vector2 mermiStartYer;
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";


            // Target 30 updates per second with fixed time step.
            TargetElapsedTime = TimeSpan.FromTicks(333333);

            // Make the game pause when the device goes to sleep.
            InactiveSleepTime = TimeSpan.FromSeconds(1);
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
            Arial = Content.Load<SpriteFont>("font1");
            basariSesi = Content.Load<SoundEffect>("level").CreateInstance();
            fireSesi = Content.Load<SoundEffect>("fire").CreateInstance();
            silah = Content.Load<Texture2D>("gun");
            fireButton = Content.Load<Texture2D>("fireButton");
            // The gun keeps X at 650. Only its Y follows the touch.
            silahYer = new Vector2(650, 100);

            fireButtonYer = new Vector2(750, 0);

            // This must match the start X used in yeniMermi, because the fire check measures how
            // far the last bullet has moved from it.
            mermiStartYer = new Vector2(silahYer.X + silah.Width / 2, silahYer.Y + 50);//mermi silahın tam üzerinden çıksın diye silahYer.Y+50

            isFired = false;
            levelInPlay = true;
            level = 1;

            cisimleriDiz(level);
        }


        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// game-specific content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            GamePadState gamepadState = GamePad.GetState(PlayerIndex.One);

            GamePadButtons buttons = gamepadState.Buttons;

            if (buttons.Back == ButtonState.Pressed)
                Exit();

            // levelInPlay keeps this block to one run per clear. cisimleriDiz sets levelInPlay back to true unless
            // the last level has been passed.
            if (cisimler.Count == 0 && levelInPlay)
            {
                basariSesi.Play();
                level ++;
                // Leftover bullets are dropped so they cannot hit the new column of targets.
                mermiler.Clear();
                levelInPlay = false;
                cisimleriDiz(level);

            }

            // This runs the bullet and target check every update, even with no touch. (-100,-100)
            // only skips the fire-button test. With a touch, a second call gives a second chance
            // at a hit, so up to two targets can fall per update.
            CheckForTouchCollision(new Vector2(-100, -100));// assume (-100,-100) is a null position; won't register for any touch.

            var touches = TouchPanel.GetState();
            if (touches.Count > 0)
            {
                //basic example shows only first touch, ignoring all others

                var touch = touches.ElementAt(0);
                CheckForTouchCollision(touch.Position);
              
            }


                foreach (var mermi in mermiler)
                {
                    if (mermi != null)
                    {
                        // Bullets move left 10 px per update, toward the targets.
                        mermi.yer.X -= 10;
                    }
                }

                base.Update(gameTime);
        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.CornflowerBlue);

            spriteBatch.Begin();
            if (!bitti)
            {
                spriteBatch.Draw(silah, silahYer, Color.White);

                spriteBatch.Draw(fireButton, fireButtonYer, Color.White);

                foreach (var mermi in mermiler)
                {
                    if (mermi != null) spriteBatch.Draw(mermi.resim, mermi.yer, Color.White);
                }

                foreach (var cisim in cisimler)
                {
                    if (cisim != null) spriteBatch.Draw(cisim.resim, cisim.yer, Color.White);
                }
            }else
                spriteBatch.DrawString(Arial, "FINISHED", new Vector2(100, 400),Color.Yellow,(float)135.30/90,new Vector2(0,0),(float)1.0,SpriteEffects.None,1);
            spriteBatch.End();

            base.Draw(gameTime);
        }

        public Mermi yeniMermi()
        {
            try
            {
                Mermi m = new Mermi();
                m.resim = Content.Load<Texture2D>("mermi");
                m.yer = new Vector2();
                // mermi ilk yaratıldığında silahın ucuna oturacak.
                m.yer = new Vector2(silahYer.X + (silah.Width / 2), silahYer.Y + 50);

                return m;
            }
            catch
            {
                // Returns null if loading fails. Update and Draw skip null bullets.
                return null;
            }
        }


        public void CheckForTouchCollision(Vector2 position)
        {

            // Only X is compared, so any touch whose X is exactly -100 is also treated as no
            // touch.
            if (position.X != -100)
            {
                Rectangle fireButtonRectangle = new Rectangle(Convert.ToInt32(fireButtonYer.X), Convert.ToInt32(fireButtonYer.Y), fireButton.Width, fireButton.Height);
                // The touch is treated as a 2x2 box at the touch point.
                Rectangle touchRectangle = new Rectangle(Convert.ToInt32(position.X), Convert.ToInt32(position.Y), 2, 2);



                if (touchRectangle.Intersects(fireButtonRectangle))//eğer dokunma noktası, düğmenin içine düştüyse.
                {
                    if (mermiler.Count != 0)
                    {


                        int x = (int)mermiler.Last().yer.X;//en son eklenen mermi.
                        int genislik = mermiler.Last().resim.Width;//son mermi resminin genişliği
                        int mermiInit = (int)mermiStartYer.X;

                        // A new bullet is only spawned once the last one has moved more than 30 px
                        // left of the muzzle. At 10 px per update that takes 4 updates, so about 7
                        // shots a second at 30 updates per second. The gun moves to the touch
                        // height whether or not a shot is fired here, but only when bullets
                        // already exist.
                        if (x < mermiInit - 30)//eğer en son mermi, silahın içinden çıkmışsa
                        {
                            fireSesi.Play();
                            mermiler.Add(yeniMermi());//daha doğmamış olan mermiyi ekle

                        }
                        //silah yeri dokunan yere taşınıyor.
                        silahYer.Y = (position.Y - (silah.Width / 2));

                    }
                    else
                    {
                        mermiler.Add(yeniMermi());//daha doğmamış olan mermiyi ekle
                        fireSesi.Play();
                    }

                }

            }
            int kontrol = 0;
            foreach (var cisim in cisimler)
            {
                Rectangle cisimDikdortgen = new Rectangle(Convert.ToInt32(cisim.yer.X), Convert.ToInt32(cisim.yer.Y), cisim.resim.Width, cisim.resim.Height);

                foreach (var mermi in mermiler)
                {
                    // A bullet only counts as a hit if its top-left 2x2 corner overlaps a target's
                    // box.
                    Rectangle mermiDikdortgen = new Rectangle(Convert.ToInt32(mermi.yer.X), Convert.ToInt32(mermi.yer.Y), 2, 2);
                    if (mermiDikdortgen.Intersects(cisimDikdortgen))
                    {
                        // Removing from both lists inside their foreach loops is only allowed
                        // because both loops stop right after. Any further step of either
                        // enumerator would throw, so at most one hit is handled per call.
                        cisimler.Remove(cisim);//cismi sil
                        mermiler.Remove(mermi);//mermiyi sil
                        // The flag carries the break out to the outer loop, which must stop too
                        // because cisimler has just changed.
                        kontrol = 1;//bir mermi bir cisimle kesiştiğinde cisimFor u otomatik olarak kırma işlemi.
                        break;
                    }
                }
                if (kontrol == 1)
                {
                    kontrol = 0;
                    break;
                }
              
                
            }
        }


    }
}
