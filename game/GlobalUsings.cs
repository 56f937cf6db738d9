global using AudioSystem;
