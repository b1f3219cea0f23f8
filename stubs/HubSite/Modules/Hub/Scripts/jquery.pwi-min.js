/* Blank placeholder for the Picasa Web Integrator jQuery plugin (its Picasa service can't be had). */
