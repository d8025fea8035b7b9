using Welritra;
using System.Collections;
