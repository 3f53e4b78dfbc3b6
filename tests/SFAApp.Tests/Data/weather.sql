-- The weather service's data (stubs/SyncServer WeatherModule): monthly climate normals of a few cities, °C.
CREATE TABLE WEATHER_CLIMATE (CITY TEXT, COUNTRY TEXT, LAT REAL, LON REAL, MONTH INTEGER, TEMP_MIN REAL, TEMP_MAX REAL, WEATHER TEXT, ICON TEXT);
INSERT INTO WEATHER_CLIMATE VALUES
 ('Kampala', 'UG', 0.3476, 32.5825, 1, 17, 28, 'Clouds', '02d'), ('Kampala', 'UG', 0.3476, 32.5825, 2, 17, 28, 'Clouds', '02d'),
 ('Kampala', 'UG', 0.3476, 32.5825, 3, 18, 27, 'Rain', '10d'), ('Kampala', 'UG', 0.3476, 32.5825, 4, 18, 26, 'Rain', '10d'),
 ('Kampala', 'UG', 0.3476, 32.5825, 5, 17, 25, 'Rain', '10d'), ('Kampala', 'UG', 0.3476, 32.5825, 6, 17, 25, 'Clouds', '03d'),
 ('Kampala', 'UG', 0.3476, 32.5825, 7, 16, 25, 'Clouds', '03d'), ('Kampala', 'UG', 0.3476, 32.5825, 8, 16, 25, 'Clouds', '03d'),
 ('Kampala', 'UG', 0.3476, 32.5825, 9, 17, 26, 'Rain', '09d'), ('Kampala', 'UG', 0.3476, 32.5825, 10, 17, 26, 'Rain', '10d'),
 ('Kampala', 'UG', 0.3476, 32.5825, 11, 17, 26, 'Rain', '10d'), ('Kampala', 'UG', 0.3476, 32.5825, 12, 17, 26, 'Clouds', '02d'),
 ('Nairobi', 'KE', -1.2921, 36.8219, 1, 12, 26, 'Clear', '01d'), ('Nairobi', 'KE', -1.2921, 36.8219, 2, 13, 28, 'Clear', '01d'),
 ('Nairobi', 'KE', -1.2921, 36.8219, 3, 14, 26, 'Rain', '10d'), ('Nairobi', 'KE', -1.2921, 36.8219, 4, 15, 25, 'Rain', '10d'),
 ('Nairobi', 'KE', -1.2921, 36.8219, 5, 14, 24, 'Rain', '10d'), ('Nairobi', 'KE', -1.2921, 36.8219, 6, 12, 22, 'Clouds', '04d'),
 ('Nairobi', 'KE', -1.2921, 36.8219, 7, 11, 22, 'Clouds', '04d'), ('Nairobi', 'KE', -1.2921, 36.8219, 8, 11, 23, 'Clouds', '04d'),
 ('Nairobi', 'KE', -1.2921, 36.8219, 9, 11, 25, 'Clear', '01d'), ('Nairobi', 'KE', -1.2921, 36.8219, 10, 13, 26, 'Rain', '10d'),
 ('Nairobi', 'KE', -1.2921, 36.8219, 11, 14, 24, 'Rain', '10d'), ('Nairobi', 'KE', -1.2921, 36.8219, 12, 13, 24, 'Clouds', '02d'),
 ('Manila', 'PH', 14.5995, 120.9842, 1, 24, 30, 'Clear', '01d'), ('Manila', 'PH', 14.5995, 120.9842, 2, 24, 31, 'Clear', '01d'),
 ('Manila', 'PH', 14.5995, 120.9842, 3, 25, 33, 'Clear', '01d'), ('Manila', 'PH', 14.5995, 120.9842, 4, 26, 34, 'Clear', '01d'),
 ('Manila', 'PH', 14.5995, 120.9842, 5, 27, 34, 'Clouds', '02d'), ('Manila', 'PH', 14.5995, 120.9842, 6, 26, 33, 'Rain', '10d'),
 ('Manila', 'PH', 14.5995, 120.9842, 7, 25, 31, 'Thunderstorm', '11d'), ('Manila', 'PH', 14.5995, 120.9842, 8, 25, 31, 'Thunderstorm', '11d'),
 ('Manila', 'PH', 14.5995, 120.9842, 9, 25, 31, 'Rain', '10d'), ('Manila', 'PH', 14.5995, 120.9842, 10, 25, 31, 'Rain', '10d'),
 ('Manila', 'PH', 14.5995, 120.9842, 11, 25, 31, 'Clouds', '02d'), ('Manila', 'PH', 14.5995, 120.9842, 12, 24, 30, 'Clear', '01d');
